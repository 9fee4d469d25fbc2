/*
 * UI tests that drive Form1 by reflection: each opens a new main window on a new block with
 * Bench.Open, changes controls, answers the modal dialog that a click opens, then checks control
 * values and the sound that Bench.Process makes from that block. They cover the compressor dialog
 * of each output, the stereo link dialog, the about box, and saving and loading presets, including
 * a cancelled file dialog and a file that is not a preset. Bench.OnDialog is always armed before
 * the opening click, because PerformClick returns only after the modal dialog has closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProcessorInterfaceApp;
using Xunit;

public unsafe class DialogTests
{
    /// <summary>
    /// Values of Form5's four numeric controls in a fixed order: threshold, ratio, attack, release.
    /// </summary>
    private static decimal[] CompressorValues(Form5 dialog)
    {
        return new[] { "CompUpDownThreshold", "CompUpDownRatio", "CompUpDownAttack", "CompUpDownRelease" }
            .Select(name => Bench.Get<NumericUpDown>(dialog, name).Value).ToArray();
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void CompressorButtonOpensThatOutputsCompressorWhichThenCompressesIt(int output)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        // One click shows Mono and unlinks the outputs, so the compressor change should reach only
        // the chosen output; the other channel is checked unchanged below.
        Bench.Get<Button>(form, "Stereo_Mono").PerformClick();
        Bench.Get<TabControl>(form, "tabControl1").SelectedIndex = output;
        decimal[] opened = null, reopened = null;
        Form5 dialog = null;
        // The timer fires inside the modal loop of the click below, finds Form5, edits it and
        // closes it.
        Bench.OnDialog<Form5>(d =>
        {
            dialog = d;
            opened = CompressorValues(d);
            Bench.Get<NumericUpDown>(d, "CompUpDownThreshold").Value = -6;
            Bench.Get<NumericUpDown>(d, "CompUpDownRatio").Value = 10;
            d.Close();
        });
        Bench.Get<Button>(form, "buttonCompressor" + output).PerformClick();
        // The dialog opens on the defaults that InitProcessorInterface set.
        Assert.Equal(new[] { 18m, 1m, 0.5m, 0.01m }, opened);
        // Closed, it is disposed with its drawing surface.
        Assert.True(dialog.IsDisposed);
        Assert.Throws<ArgumentException>(() => Bench.Get<System.Drawing.Graphics>(dialog, "gCaract").Clip);

        // Near-full-scale 32000 tones on both inputs: the compressed channel must drop below a
        // quarter of the input RMS (more than 12 dB), while channel 2 - output, the other one,
        // matches exactly.
        short[] input = Bench.Tones(1000, 1000, 24000, 32000);
        short[] compressed = Bench.Process(p, input);
        Assert.True(Bench.Rms(compressed, output - 1) < Bench.Rms(input, output - 1) / 4);
        Assert.Equal(Bench.Rms(input, 2 - output), Bench.Rms(compressed, 2 - output));

        // Reopening shows the edited threshold and ratio, so they outlive the disposed dialog.
        Bench.OnDialog<Form5>(d => { reopened = CompressorValues(d); d.Close(); });
        Bench.Get<Button>(form, "buttonCompressor" + output).PerformClick();
        Assert.Equal(new[] { -6m, 10m, 0.5m, 0.01m }, reopened);
    }

    // Every setting of output n that the stereo link copies, in its order.
    private static string[] OutputSettings(Form1 form, int n)
    {
        // Names with # replaced by the output number: 8 pass and shelf controls, 6 × 3 EQ
        // controls, then delay and polarity, 28 in all.
        string[] names = new[] { "LP#UpDown1", "LP#Choice", "HP#UpDown1", "HP#Choice", "LSUpDownFreq#", "LSUpDownGain#", "HSUpDownFreq#", "HSUpDownGain#" }
            .Concat(Enumerable.Range(1, 6).SelectMany(k => new[] { "Freq", "Gain", "BW" }.Select(v => "EQ" + k + "UpDown" + v + "#")))
            .Concat(new[] { "delayUpDown#", "pola#" }).ToArray();
        // NumericUpDowns give their Value; other controls, combo boxes and buttons, give their
        // Text.
        return names.Select(name => Bench.Get<Control>(form, name.Replace("#", n.ToString())))
            .Select(c => c is NumericUpDown u ? u.Value.ToString() : c.Text).ToArray();
    }

    [Theory]
    [InlineData("buttonOut1", 1, 2)]
    [InlineData("buttonOut2", 2, 1)]
    public void StereoLinkCopiesTheKeptOutputAndThenLinksBoth(string answer, int kept, int copied)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Button link = Bench.Get<Button>(form, "Stereo_Mono");
        // The first click unlinks without a dialog; the outputs are then made to differ in pass
        // filter, EQ1 frequency, gain and bandwidth.
        link.PerformClick();
        Assert.Equal("Mono", link.Text);
        // The outputs differ in more than one value of a block.
        Bench.Get<NumericUpDown>(form, "LP" + kept + "UpDown1").Value = 1000;
        Bench.Get<ComboBox>(form, "LP" + copied + "Choice").Text = "24dB LR";
        Bench.Get<NumericUpDown>(form, "EQ1UpDownFreq" + kept).Value = 1000;
        Bench.Get<NumericUpDown>(form, "EQ1UpDownGain" + kept).Value = -12;
        Bench.Get<NumericUpDown>(form, "EQ1UpDownBW" + copied).Value = 2;
        string[] before = OutputSettings(form, kept);
        Assert.NotEqual(before, OutputSettings(form, copied));
        Form2 dialog = null;
        // answer is the name of a Form2 button; its click stores the choice and closes the dialog.
        Bench.OnDialog<Form2>(d => { dialog = d; Bench.Get<Button>(d, answer).PerformClick(); });
        link.PerformClick();
        Assert.Equal("Stereo", link.Text);
        Assert.True(dialog.IsDisposed);
        // The kept output's 28 values are unchanged and the other output now matches them all.
        Assert.Equal(before, OutputSettings(form, kept));
        Assert.Equal(before, OutputSettings(form, copied));
        short[] input = Bench.Tones(1000, 1000, 24000);
        short[] output = Bench.Process(p, input);
        // Equal settings give equal RMS on both outputs; the EQ1 cut of 12 dB at 1 kHz alone
        // brings the 1 kHz tone to a quarter, and the low-pass set at 1 kHz lowers it further.
        Assert.Equal(Bench.Rms(output, kept - 1), Bench.Rms(output, copied - 1));
        Assert.True(Bench.Rms(output, 0) < Bench.Rms(input, 0) / 4);
        // While linked, an edit on output 1 is mirrored on output 2.
        Bench.Get<NumericUpDown>(form, "EQ2UpDownGain1").Value = 6;
        Assert.Equal(6, Bench.Get<NumericUpDown>(form, "EQ2UpDownGain2").Value);
    }

    [Fact]
    public void AboutButtonShowsTheAboutBoxUntilItsOk()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Form3 shown = null;
        // buttonOK has to close Form3, which must be disposed by the time the About click returns.
        Bench.OnDialog<Form3>(d => { shown = d; Bench.Get<Button>(d, "buttonOK").PerformClick(); });
        Bench.Get<Button>(form, "About").PerformClick();
        Assert.Equal("About", shown.Text);
        Assert.True(shown.IsDisposed);
    }

    // Picks the file in the next file dialog, or cancels it when path is null; then runs next in the dialog that follows.
    private static void AnswerFileDialog(string path, Action<Form> next = null)
    {
        // The file dialog is found as any visible Form other than Form1; it is cancelled through
        // CancelButton, or the path is typed into its editable combo box and accepted through
        // AcceptButton.
        Bench.OnDialog<Form>(d =>
        {
            if (path == null)
            {
                d.CancelButton.PerformClick();
                return;
            }
            foreach (Control c in All(d))
                if (c is ComboBox box && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = path;
            d.AcceptButton.PerformClick();
            // next is armed only after accepting, so it catches the dialog shown after the load or
            // save, such as the message for a file that is not a preset.
            if (next != null) Bench.OnDialog(next);
        });
    }

    /// <summary>
    /// Depth-first walk yielding every descendant, each parent before its children.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control child in All(c)) yield return child;
        }
    }

    // Preset files go to a folder of their own, where the open dialog starts: Mono's hangs on Open while
    // it still draws thumbnails of the images in its folder.
    private static readonly string PresetFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ProcessorAudioUnit.Tests")).FullName;

    private static Form1 OpenWithPresetFolder(out ProcessorInterface* p)
    {
        Form1 form = Bench.Open(out p);
        Bench.Get<OpenFileDialog>(form, "openFileDialog1").InitialDirectory = PresetFolder;
        return form;
    }

    [Fact]
    public void PresetSavedThenLoadedRestoresEveryControlAndTheSound()
    {
        string path = Path.Combine(PresetFolder, Guid.NewGuid() + ".xml");
        Form1 form = OpenWithPresetFolder(out ProcessorInterface* p);
        Bench.Get<Button>(form, "Stereo_Mono").PerformClick();
        Bench.Get<TrackBar>(form, "inALevel").Value = 80;
        Bench.Get<TrackBar>(form, "out2Level").Value = 60;
        Bench.Get<ComboBox>(form, "choiceOuput2").Text = "A+B";
        Bench.Get<Button>(form, "mute2").PerformClick();
        Bench.Get<TextBox>(form, "textBoxItemName").Text = "Live";
        Bench.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
        Bench.Get<Button>(form, "pola1").PerformClick();
        Bench.Get<NumericUpDown>(form, "delayUpDown1").Value = 5;
        Bench.Get<NumericUpDown>(form, "LP1UpDown1").Value = 2000;
        Bench.Get<ComboBox>(form, "LP1Choice").Text = "12dB But";
        Bench.Get<NumericUpDown>(form, "EQ4UpDownGain1").Value = 6;
        // 3 kHz on A and 200 Hz on B. The reload below runs on a new block with zeroed filter
        // histories, as this one had, so the reloaded settings must reproduce this output sample
        // for sample.
        short[] input = Bench.Tones(3000, 200, 9600, 8000);
        short[] sound = Bench.Process(p, input);
        AnswerFileDialog(path);
        Bench.Get<Button>(form, "buttonSaveAll").PerformClick();
        Assert.True(File.Exists(path));

        // A second Open makes a new block and window with default settings, so only the load can
        // restore the values checked below.
        form = OpenWithPresetFolder(out p);
        AnswerFileDialog(path);
        Bench.Get<Button>(form, "buttonLoadAll").PerformClick();
        Assert.Equal("Live", Bench.Get<TextBox>(form, "textBoxItemName").Text);
        Assert.Equal("Mono", Bench.Get<Button>(form, "Stereo_Mono").Text);
        Assert.Equal(80, Bench.Get<TrackBar>(form, "inALevel").Value);
        Assert.Equal("A+B", Bench.Get<ComboBox>(form, "choiceOuput2").Text);
        Assert.Equal("Off", Bench.Get<Button>(form, "mute2").Text);
        Assert.Equal("Inv.", Bench.Get<Button>(form, "pola1").Text);
        Assert.Equal("12dB But", Bench.Get<ComboBox>(form, "LP1Choice").Text);
        Assert.Equal(sound, Bench.Process(p, input));
    }

    [Theory]
    [InlineData("buttonSaveAll", null)]
    [InlineData("buttonLoadAll", null)]
    [InlineData("buttonLoadAll", "not a preset")]
    public void CancellingTheFileDialogOrLoadingANonPresetChangesNothing(string button, string content)
    {
        Form1 form = OpenWithPresetFolder(out ProcessorInterface* p);
        Bench.Get<TextBox>(form, "textBoxItemName").Text = "Untouched";
        short[] input = Bench.Tones(1000, 100, 4800);
        string path = null;
        bool told = false;
        if (content != null)
        {
            path = Path.Combine(PresetFolder, Guid.NewGuid() + ".xml");
            File.WriteAllText(path, content);
        }
        // With a null path the dialog is cancelled and the action is never armed; with the
        // non-preset file the action closes the dialog that follows the load and records that it
        // appeared.
        AnswerFileDialog(path, d => { told = true; d.Close(); });
        Bench.Get<Button>(form, button).PerformClick();
        Assert.Equal("Untouched", Bench.Get<TextBox>(form, "textBoxItemName").Text);
        // Default settings pass the input unchanged, so an equal output shows that no setting
        // moved.
        Assert.Equal(input, Bench.Process(p, input));
        if (content != null)
        {
            Assert.True(told);
            // Opening with FileShare.None throws IOException while any other handle to the file is
            // still open.
            new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose(); // the file was closed
        }
    }
}
