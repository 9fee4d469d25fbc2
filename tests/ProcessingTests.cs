/*
 * Checks the sound path with settings made through the main window: most tests set controls by
 * reflection, run Bench.Process on tones and compare samples, RMS ratios in dB or meter values.
 * They cover default pass-through, levels, routing, polarity, delay, pass filters, shelves and EQ
 * bands, mutes and VU meters. One test runs StartAudio on a block from Bench.Start given a WAV
 * file to capture and a file for the output, then checks that file's header and samples.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ProcessorInterfaceApp;
using Xunit;

public unsafe class ProcessingTests
{
    // Gain in dB of a tone of frequency f, put on both inputs, at Out1 (channel 0) or Out2 (channel 1).
    private static double GainDb(ProcessorInterface* p, double f, int channel, double amplitude = 4000)
    {
        // 24000 frames are 0.5 s; Rms reads only the second half, so filter transients stay out of
        // the ratio.
        short[] input = Bench.Tones(f, f, 24000, amplitude);
        return Bench.Db(Bench.Rms(Bench.Process(p, input), channel) / Bench.Rms(input, channel));
    }

    [Fact]
    public void UntouchedControlsCarryAToOut1AndBToOut2()
    {
        // The test expects every sample to pass exactly: unity levels, A to Out1, B to Out2, and
        // no filter or compressor effect.
        Bench.Open(out ProcessorInterface* p);
        short[] input = Bench.Tones(1000, 100, 4800);
        Assert.Equal(input, Bench.Process(p, input));
    }

    [Fact]
    public void OutputLevelScalesItsOutputAndInputLevelWhatTakesThatInput()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<TrackBar>(form, "out1Level").Value = 50;
        Bench.Get<TrackBar>(form, "inBLevel").Value = 25;
        // 20·log10(0.5) = -6.02 dB for Out1 at 50, and 20·log10(0.25) = -12.04 dB for Out2, which
        // takes B at 25; precision 1 compares to one decimal.
        Assert.Equal(-6.02, GainDb(p, 1000, 0), 1);
        Assert.Equal(-12.04, GainDb(p, 1000, 1), 1);
    }

    [Theory]
    [InlineData("In B", 0, 1)]
    [InlineData("A+B", 1, 1)]
    public void SourceChoiceRoutesTheInputsToOut1(string source, int a, int b)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<ComboBox>(form, "choiceOuput1").Text = source;
        // Amplitude 8000 keeps A+B within 16000, so the sum is exact and never clipped.
        short[] input = Bench.Tones(1000, 100, 4800, 8000);
        short[] output = Bench.Process(p, input);
        for (int n = 0; n < 4800; n++)
            Assert.Equal(a * input[2 * n] + b * input[2 * n + 1], output[2 * n]);
    }

    [Fact]
    public void InvertedPolarityNegatesThatOutput()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        // Only the Text is set, with no click, so no link dialog opens; pola2 on tab 2 must then
        // change Out2 alone.
        Bench.Get<Button>(form, "Stereo_Mono").Text = "Mono";
        Bench.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
        Bench.Get<Button>(form, "pola2").PerformClick();
        Assert.Equal("Inv.", Bench.Get<Button>(form, "pola2").Text);
        short[] input = Bench.Tones(1000, 100, 4800);
        short[] output = Bench.Process(p, input);
        for (int n = 0; n < 4800; n++)
        {
            Assert.Equal(input[2 * n], output[2 * n]);
            Assert.Equal(-input[2 * n + 1], output[2 * n + 1]);
        }
    }

    [Fact]
    public void DelayShiftsThatOutputBy480SamplesFor10Ms()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        // 10 ms at 48 kHz is 480 samples: the first 480 Out1 frames read the still zeroed delay
        // line.
        Bench.Get<NumericUpDown>(form, "delayUpDown1").Value = 10;
        short[] input = Bench.Tones(1000, 100, 4800);
        short[] output = Bench.Process(p, input);
        for (int n = 0; n < 4800; n++)
            Assert.Equal(n < 480 ? 0 : input[2 * (n - 480)], output[2 * n]);
    }

    [Theory]
    [InlineData("LP1", "1st Order", 20)]
    [InlineData("LP1", "12dB But", 40)]
    [InlineData("LP1", "24dB LR", 80)]
    [InlineData("HP1", "1st Order", -20)]
    [InlineData("HP1", "12dB But", -40)]
    [InlineData("HP1", "24dB LR", -80)]
    public void PassFiltersAt1kHzAttenuateTheOtherSideByTheirOrder(string filter, string shape, double db)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<NumericUpDown>(form, filter + "UpDown1").Value = 1000;
        Bench.Get<ComboBox>(form, filter + "Choice").Text = shape;
        // With the cutoff at 1 kHz, 100 Hz and 10 kHz lie one decade on either side; a filter of
        // order n gives about 20·n dB between them, negative for a high-pass, and the ratio may
        // run from 0.9 to 1.3.
        double difference = GainDb(p, 100, 0, 30000) - GainDb(p, 10000, 0, 30000);
        Assert.InRange(difference / db, 0.9, 1.3);
    }

    [Theory]
    [InlineData("LS", 1, 200, 20, 20000)]
    [InlineData("HS", 2, 2000, 20000, 20)]
    [InlineData("EQ1", 1, 2000, 2000, 20)]
    [InlineData("EQ2", 1, 2000, 2000, 20)]
    [InlineData("EQ3", 1, 2000, 2000, 20)]
    [InlineData("EQ4", 1, 2000, 2000, 20)]
    [InlineData("EQ5", 1, 2000, 2000, 20)]
    [InlineData("EQ6", 1, 2000, 2000, 20)]
    [InlineData("EQ1", 2, 2000, 2000, 20)]
    [InlineData("EQ2", 2, 2000, 2000, 20)]
    [InlineData("EQ3", 2, 2000, 2000, 20)]
    [InlineData("EQ4", 2, 2000, 2000, 20)]
    [InlineData("EQ5", 2, 2000, 2000, 20)]
    [InlineData("EQ6", 2, 2000, 2000, 20)]
    public void ShelfOrEqAt12dBRaisesItsBandAndLeavesTonesTwoDecadesAway(string band, int output, int frequency, double raised, double far)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<Button>(form, "Stereo_Mono").Text = "Mono";
        Bench.Get<NumericUpDown>(form, band + "UpDownFreq" + output).Value = frequency;
        Bench.Get<NumericUpDown>(form, band + "UpDownGain" + output).Value = 12;
        // raised lies in the band and far two decades away, e.g. a low shelf at 200 Hz is raised
        // at 20 Hz and left at 20 kHz; the other output may move by 0.1 dB at most.
        Assert.InRange(GainDb(p, raised, output - 1), 11, 13);
        Assert.InRange(GainDb(p, far, output - 1), -1, 1);
        Assert.InRange(GainDb(p, raised, 2 - output), -0.1, 0.1);
    }

    [Theory]
    [InlineData("LS", 300, 6, 100, 4.9)]
    [InlineData("HS", 3000, 6, 10000, 5.8)]
    [InlineData("EQ1", 1000, 12, 1000, 12)]
    [InlineData("EQ6", 1000, 12, 1000, 12)]
    public void ShelfOrEqAt0HzLeavesTheSoundAndARealFrequencyThenTakesEffect(string band, int frequency, int gain, double tone, double db)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        // At 0 Hz the gain must leave every sample identical; Out1 and Out2 are both checked,
        // although only output 1's controls are set.
        Bench.Get<NumericUpDown>(form, band + "UpDownFreq1").Value = 0;
        Bench.Get<NumericUpDown>(form, band + "UpDownGain1").Value = gain;
        short[] input = Bench.Tones(1000, 100, 4800);
        Assert.Equal(input, Bench.Process(p, input));
        Bench.Get<NumericUpDown>(form, band + "UpDownFreq1").Value = frequency;
        // A 100 Hz tone under a 300 Hz low shelf of 6 dB gets 4.9 dB and 10 kHz over a 3 kHz high
        // shelf 5.8 dB, while an EQ band gives its full 12 dB at its own 1 kHz.
        Assert.InRange(GainDb(p, tone, 0), db - 0.3, db + 0.3);
        Assert.InRange(GainDb(p, tone, 1), db - 0.3, db + 0.3);
    }

    [Fact]
    public void MuteSilencesBothOutputsAndOffSilencesOne()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        short[] input = Bench.Tones(1000, 100, 4800);
        Bench.Get<Button>(form, "mute1").PerformClick();
        Assert.Equal("Off", Bench.Get<Button>(form, "mute1").Text);
        Assert.Equal(0, Bench.Rms(Bench.Process(p, input), 0));
        // Out2 stays on: a 16000 tone has an RMS of 16000 / √2 ≈ 11314, above 10000.
        Assert.True(Bench.Rms(Bench.Process(p, input), 1) > 10000);
        Bench.Get<Button>(form, "mute1").PerformClick();
        Bench.Get<Button>(form, "mute").PerformClick();
        short[] muted = Bench.Process(p, input);
        Assert.Equal(0, Bench.Rms(muted, 0));
        Assert.Equal(0, Bench.Rms(muted, 1));
    }

    [Fact]
    public void VuMetersGrowWithTheInputAndDropToTheFloorForSilence()
    {
        Bench.Open(out ProcessorInterface* p);
        // A tone on A only, so the B meter must read 0.
        Bench.Process(p, Bench.Tones(1000, 0, 8000, 8000));
        int quiet = p->medianPowerInA;
        Assert.Equal(0, p->medianPowerInB);
        Bench.Process(p, Bench.Tones(1000, 0, 8000, 16000));
        // Doubling the amplitude must double medianPowerInA to one decimal, so the value grows
        // with amplitude, not with power.
        Assert.Equal(2.0, (double)p->medianPowerInA / quiet, 1);
        // Out1 carries A unchanged by default, so its meter must equal In A's.
        Assert.Equal(p->medianPowerInA, p->medianPowerOut1);
        Bench.Process(p, Bench.Tones(0, 0, 8000));
        // Integer division by 316 gives 0 only for values below 316.
        Assert.Equal(0, p->medianPowerInA / 316);
    }

    [Fact]
    public void EndToEndTheCapturedWavIsProcessedIntoACompleteOutputWav()
    {
        short[] input = Bench.Tones(1000, 100, 9600);
        string output = Path.GetTempFileName();
        // Bench.Start sets the WAV paths in the environment before building the block; out2Level
        // is then written straight into the block.
        ProcessorInterface* p = Bench.Start(Bench.Wav(input), output);
        p->out2Level = 0.5f;
        Assert.True(Module1.StartAudio(p));
        // 0.7 s of real time for 9600 frames (0.2 s) to be captured, processed and written before
        // the devices shut down.
        Thread.Sleep(700);
        Module1.ShutdownWaveDevices(&p->waveIo);
        byte[] wav = File.ReadAllBytes(output);
        // The RIFF size at byte 4 must equal the file length minus 8, and the data size at byte 40
        // the length minus 44.
        Assert.Equal(wav.Length - 8, BitConverter.ToInt32(wav, 4));
        Assert.Equal(wav.Length - 44, BitConverter.ToInt32(wav, 40));
        // The data must exceed the 38400 bytes of the input.
        Assert.True(wav.Length - 44 > input.Length * 2);
        for (int n = 0; n < 9600; n++)
        {
            Assert.Equal(input[2 * n], BitConverter.ToInt16(wav, 44 + 4 * n));
            // Out2 is B times 0.5, within ±0.5 for rounding: B = 1001 gives 500.5, and 500 or 501
            // both pass.
            Assert.InRange(BitConverter.ToInt16(wav, 46 + 4 * n) - input[2 * n + 1] / 2.0, -0.5, 0.5);
        }
    }
}
