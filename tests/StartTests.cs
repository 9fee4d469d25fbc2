/*
 * xUnit tests that drive the main form and processor state through Bench helpers. Starting audio
 * should list and open the devices at 48 kHz and fill the window, and a bad input file should make
 * StartAudio fail. Trackbar and filter controls are checked by their effect on the state, the text
 * boxes and the drawn Bode curve, which is read back from a screenshot after Application.DoEvents
 * lets the form paint.
 */
using System.Drawing;
using System.Windows.Forms;
using ProcessorInterfaceApp;
using Xunit;

public unsafe class StartTests
{
    [Fact]
    public void StartListsTheDevicesOpensThemAt48kAndTheWindowShowsThem()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Assert.Equal("MME stand-in input", ((ConverterAudio)Bench.List(p->inputList)[p->inputPort]).Name);
        Assert.Equal("MME stand-in output", ((ConverterAudio)Bench.List(p->outputList)[p->outputPort]).Name);
        Assert.Equal(48000u, p->sr);
        Assert.Equal("MME stand-in input", Bench.Get<TextBox>(form, "textBoxInAB").Text);
        Assert.Equal("48000Hz", Bench.Get<TextBox>(form, "textBoxFeOut12").Text);
    }

    [Fact]
    public void StartFailsWhenTheInputCannotBeOpened()
    {
        ProcessorInterface* p = Bench.Start("/nonexistent/input.wav");
        Assert.False(Module1.StartAudio(p));
        // After the failed start, a default start succeeds, and its wave devices are then shut
        // down through the global processorInterface.
        Assert.True(Module1.StartAudio(Bench.Start()));
        Module1.ShutdownWaveDevices(&Module1.processorInterface->waveIo);
    }

    [Fact]
    public void LevelTrackbarSetsTheLevelAndWritesItsDbValue()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<TrackBar>(form, "out2Level").Value = 50;
        // 50 on the trackbar maps to a linear level of 0.5, and 20·log10(0.5) gives the -6.02 dB
        // text.
        Assert.Equal("-6.02dB", Bench.Get<TextBox>(form, "level2").Text);
        Assert.Equal(0.5f, p->out2Level);
    }

    [Fact]
    public void FilterChangeDrawsItsCurveOnTheBodeDiagram()
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
        Application.DoEvents();
        // A flat curve sits near row 119.
        Assert.InRange(LowestCurveRow(Bench.Get<GroupBox>(form, "BodeDiagram2")), 117, 121);
        Bench.Get<NumericUpDown>(form, "EQ3UpDownGain2").Value = -12;
        Application.DoEvents();
        // -12 dB is four 3 dB steps, so 4 × 26 = 104 rows below 119, about 223.
        Assert.InRange(LowestCurveRow(Bench.Get<GroupBox>(form, "BodeDiagram2")), 221, 225); // -12 dB, 26 pixels for 3 dB
    }

    // 0 Hz resets the filter: both outputs' curves stay flat, not NaN (not drawn where NaN becomes int.MinValue).
    [Theory]
    [InlineData("HSUpDownFreq1", "HSUpDownGain1")]
    [InlineData("LSUpDownFreq1", "LSUpDownGain1")]
    [InlineData("EQ1UpDownFreq1", "EQ1UpDownGain1")]
    [InlineData("EQ6UpDownFreq1", "EQ6UpDownGain1")]
    public void ShelfOrEqAt0HzDrawsAFlatCurve(string freq, string gain)
    {
        Form1 form = Bench.Open(out ProcessorInterface* p);
        Bench.Get<NumericUpDown>(form, freq).Value = 0;
        Bench.Get<NumericUpDown>(form, gain).Value = 12;
        for (int tab = 1; tab <= 2; tab++)
        {
            // Each tab is selected and painted before capture, since only the visible diagram is
            // drawn on screen.
            Bench.Get<TabControl>(form, "tabControl1").SelectedIndex = tab;
            Application.DoEvents();
            Assert.InRange(LowestCurveRow(Bench.Get<GroupBox>(form, "BodeDiagram" + tab)), 117, 121);
        }
    }

    // Lowest row of the Bode diagram's plot area that holds a white pixel of the curve.
    private static int LowestCurveRow(GroupBox box)
    {
        // CopyFromScreen takes screen coordinates, so the box bounds are converted from its
        // parent's client area, and anything covering the window ends up in the shot.
        Rectangle r = box.Parent.RectangleToScreen(box.Bounds);
        using (Bitmap shot = new Bitmap(r.Width, r.Height))
        {
            using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            // Rows are scanned bottom-up, so the first white pixel is the lowest one. GetPixel
            // needs the box to be at least 700 by 301 pixels.
            for (int y = 300; y > 18; y--)
                for (int x = 40; x < 700; x++)
                    if (shot.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) return y;
        }
        // -1 falls outside every range the tests accept.
        return -1;
    }
}
