using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProcessorInterfaceApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program's parts as Module1.Main does, and feeds Gain5dsp as the processing loop does.
internal static unsafe class Bench
{
    public const int Rate = 48000;

    public static ProcessorInterface* Start(string wavIn = null, string wavOut = null)
    {
        // Setting null removes the variable, so one test's file does not carry into the next.
        Environment.SetEnvironmentVariable("WAVE_IN_FILE", wavIn);
        Environment.SetEnvironmentVariable("WAVE_OUT_FILE", wavOut);
        // Every call builds a fresh block, and the static is set so that code reading
        // Module1.processorInterface sees it.
        Module1.processorInterface = Module1.InitProcessorInterface((ProcessorInterface*)Module1.Allocate((uint)sizeof(ProcessorInterface)));
        return Module1.processorInterface;
    }

    private static Form1 shown;

    // InitProcessorInterface and StartAudio on the stand-in, the devices closed again, then the main window shown as RunMainForm makes it.
    public static Form1 Open(out ProcessorInterface* p)
    {
        // Only one Form1 stays open across tests.
        shown?.Close();
        p = Start();
        Assert.True(Module1.StartAudio(p));
        // The devices close right after starting, while the device lists stored by StartAudio
        // remain.
        Module1.ShutdownWaveDevices(&p->waveIo);
        shown = new Form1();
        Module1.SetMainFormHandle((MainFormHandle*)((byte*)p + 11304), shown);
        shown.Show();
        // This lets the new window create its handle and process pending messages.
        Application.DoEvents();
        return shown;
    }

    public static T Get<T>(object form, string name)
    {
        // A wrong name makes GetField return null, which throws here.
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
    }

    // Runs inside the next modal dialog of type T once it shows; the action must close it.
    public static void OnDialog<T>(Action<T> inside) where T : Form
    {
        // A Windows Forms timer ticks on the UI thread inside the modal loop, so it must be
        // started before ShowDialog.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T dialog && f.Visible && !(f is Form1))
                {
                    // The timer is disposed before the action runs, so it cannot fire again while
                    // the dialog is handled.
                    timer.Dispose();
                    inside(dialog);
                    return;
                }
            }
        };
        timer.Start();
    }

    public static ArrayList List(int handle)
    {
        return (ArrayList)GCHandle.FromIntPtr(new IntPtr(handle)).Target;
    }

    // Interleaved A/B frames: a tone of frequency fA on A and fB on B (0 Hz: silence).
    public static short[] Tones(double fA, double fB, int frames, double amplitude = 16000)
    {
        short[] s = new short[2 * frames];
        for (int n = 0; n < frames; n++)
        {
            // The cast truncates toward zero. An amplitude of 16000 is about −6.2 dB below full
            // scale.
            s[2 * n] = (short)(fA == 0 ? 0 : amplitude * Math.Sin(2 * Math.PI * fA * n / Rate));
            s[2 * n + 1] = (short)(fB == 0 ? 0 : amplitude * Math.Sin(2 * Math.PI * fB * n / Rate));
        }
        return s;
    }

    public static short[] Process(ProcessorInterface* p, short[] input)
    {
        short[] output = new short[input.Length];
        Gain5dsp dsp = new Gain5dsp();
        fixed (short* i = input, o = output)
        {
            // A new Gain5dsp starts with empty delay lines, but filter and compressor state in p
            // carries over between calls.
            dsp.Process(p, i, o, (uint)(input.Length / 2));
        }
        return output;
    }

    // RMS of one channel (0: A or Out1, 1: B or Out2) over the second half, past the filters' transients.
    public static double Rms(short[] s, int channel)
    {
        double sum = 0;
        int count = 0;
        // With 4800 frames this reads frames 2400 to 4799. Empty input gives count 0 and a NaN
        // result.
        for (int n = s.Length / 4; n < s.Length / 2; n++, count++)
        {
            sum += (double)s[2 * n + channel] * s[2 * n + channel];
        }
        // A sine of amplitude 16000 gives about 11314.
        return Math.Sqrt(sum / count);
    }

    public static double Db(double ratio)
    {
        // A ratio of 0.5 gives about −6.02 dB.
        return 20 * Math.Log10(ratio);
    }

    public static string Wav(short[] frames)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            w.Write(new[] { (byte)'R', (byte)'I', (byte)'F', (byte)'F' });
            // The RIFF size is 36 plus the data bytes. frames holds interleaved samples of 2 bytes
            // each.
            w.Write(36 + frames.Length * 2);
            w.Write(new[] { (byte)'W', (byte)'A', (byte)'V', (byte)'E', (byte)'f', (byte)'m', (byte)'t', (byte)' ' });
            w.Write(16);
            w.Write((short)1);
            w.Write((short)2);
            w.Write(Rate);
            w.Write(Rate * 4);
            w.Write((short)4);
            w.Write((short)16);
            w.Write(new[] { (byte)'d', (byte)'a', (byte)'t', (byte)'a' });
            w.Write(frames.Length * 2);
            foreach (short v in frames) w.Write(v);
        }
        return path;
    }
}
