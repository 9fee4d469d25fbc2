/*
 * Declares the shared block and the wave structures with explicit layouts, so the named fields and
 * the raw byte offsets used elsewhere reach the same memory. ProcessorInterface spans 11328 bytes:
 * setting ints and flag bytes, the embedded Wave_io at 32, delays, levels, meter values, and from
 * 8424 the filters of both outputs laid out one after another. Only some offsets carry names; the
 * rest are reached by pointer arithmetic on the block.
 */
using System.Runtime.InteropServices;

// Native block of the processor: named fields at the offsets that the raw code uses.
[StructLayout(LayoutKind.Explicit, Size = 11328)]
internal unsafe struct ProcessorInterface
{
    /// <summary>
    /// GCHandle values of the device lists, kept as int; Bench.List turns one back into its
    /// ArrayList.
    /// </summary>
    [FieldOffset(0)] public int inputList;
    [FieldOffset(4)] public int outputList;
    [FieldOffset(8)] public int inputPort;
    [FieldOffset(12)] public int outputPort;
    /// <summary>
    /// 0 routes In A, 1 In B, any other value A+B, as Gain5dsp.Route reads it.
    /// </summary>
    [FieldOffset(16)] public int choiceOuput1;
    [FieldOffset(20)] public int choiceOuput2;
    /// <summary>
    /// A NormalPolarity byte of 0 inverts that output, a nonzero mainMute silences both outputs,
    /// and an On byte of 0 silences one.
    /// </summary>
    [FieldOffset(24)] public byte out1NormalPolarity;
    [FieldOffset(25)] public byte out2NormalPolarity;
    [FieldOffset(26)] public byte mainMute;
    [FieldOffset(27)] public byte out1On;
    [FieldOffset(28)] public byte out2On;
    [FieldOffset(32)] public Wave_io waveIo;
    /// <summary>
    /// Delay of each output in samples, read for every frame by Gain5dsp.Delay.
    /// </summary>
    [FieldOffset(8268)] public int delay;
    [FieldOffset(8272)] public int delay2;
    [FieldOffset(8280)] public uint sr;
    /// <summary>
    /// Linear gains: 1 leaves the signal unchanged, and 0.5 lowers it by about 6.02 dB.
    /// </summary>
    [FieldOffset(8288)] public float inALevel;
    [FieldOffset(8292)] public float inBLevel;
    [FieldOffset(8296)] public float out1Level;
    [FieldOffset(8300)] public float out2Level;
    [FieldOffset(8308)] public ushort medianPowerInA;
    [FieldOffset(8310)] public ushort medianPowerInB;
    [FieldOffset(8312)] public ushort medianPowerOut1;
    [FieldOffset(8314)] public ushort medianPowerOut2;
    /// <summary>
    /// Each Filter holds 18 doubles, or 144 bytes, so the outputs' filters interleave: lowPass1,
    /// lowPass2, highPass1 and highPass2 lie 144 bytes apart.
    /// </summary>
    [FieldOffset(8424)] public Filter lowPass1;
    [FieldOffset(8568)] public Filter lowPass2;
    [FieldOffset(8712)] public Filter highPass1;
    [FieldOffset(8856)] public Filter highPass2;
    [FieldOffset(11312)] public int aboutForm;
}

[StructLayout(LayoutKind.Explicit, Size = 8384)]
internal unsafe struct Wave_io
{
    /// <summary>
    /// Set by InitProcessorInterface to byte 10584 of the block.
    /// </summary>
    [FieldOffset(0)] public Filter* filter;
    [FieldOffset(8248)] public uint sampleRate;
    /// <summary>
    /// Form2 writes 1 when Out1's settings are kept and 0 when Out2's are.
    /// </summary>
    [FieldOffset(8364)] public byte copyOut1ToOut2;
}

// y = b0*x + b1*x1 + .. + b4*x4 + a1*y1 + .. + a4*y4; a0 is kept by the setters only.
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct Filter
{
    /// <summary>
    /// The last four inputs and outputs, newest at index 0.
    /// </summary>
    public fixed double x[4];
    public fixed double y[4];
    public fixed double b[5];
    public double a0;
    public fixed double a[4];
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct wavehdr_tag
{
    /// <summary>
    /// StartAudio gives lpData a 1024-byte buffer; RunProcessing polls bit 1 of dwFlags as the done
    /// flag.
    /// </summary>
    public void* lpData;
    public uint dwBufferLength;
    public uint dwBytesRecorded;
    public uint dwUser;
    public uint dwFlags;
    public uint dwLoops;
    public uint reserved;
}

[StructLayout(LayoutKind.Sequential, Pack = 2)]
internal struct tWAVEFORMATEX
{
    public ushort wFormatTag;
    public ushort nChannels;
    public uint nSamplesPerSec;
    public uint nAvgBytesPerSec;
    public ushort nBlockAlign;
    public ushort wBitsPerSample;
    public ushort cbSize;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct tagWAVEINCAPSW
{
    public ushort wMid;
    public ushort wPid;
    public uint vDriverVersion;
    /// <summary>
    /// Read with new string(char*), which stops at the first null character.
    /// </summary>
    public fixed char szPname[32];
    public uint dwFormats;
    public ushort wChannels;
    public ushort wReserved1;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct tagWAVEOUTCAPSW
{
    public ushort wMid;
    public ushort wPid;
    public uint vDriverVersion;
    public fixed char szPname[32];
    public uint dwFormats;
    public ushort wChannels;
    public ushort wReserved1;
    public uint dwSupport;
}

// Opaque 4-byte slots: device handles and GCHandles kept as int.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWAVEIN__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWAVEOUT__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ListHandleSlot { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct MainFormHandle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Form2Handle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Form3Handle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Form4Handle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Form5Handle { }
