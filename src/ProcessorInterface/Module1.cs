/*
 * Holds the native plumbing and signal math for a Windows Forms audio app. It covers winmm
 * wave-in/out and C-runtime imports, IIR coefficient setters that write raw doubles into a Filter
 * block at fixed byte offsets, and GCHandle slots that let native structs point at managed forms
 * and lists. Main enforces a single instance, lazily mallocs and initialises the one
 * ProcessorInterface, starts audio, runs the main form until it closes, and then tears the wave
 * devices down. Per-sample helpers for a two-channel compressor and four VU meters read and write
 * counters kept inside Wave_io. The only static state is the processorInterface pointer, which is
 * created on first use and never freed here.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


internal static unsafe partial class Module1
{
    /// <summary>
    /// Blocks the calling thread for the given milliseconds; ShutdownWaveDevices uses it to let the
    /// drivers settle after reset.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint milliseconds);

    /// <summary>
    /// C-runtime malloc, used for the ProcessorInterface block; memory from it must be released
    /// through delete (free from the same runtime), not through Marshal or the managed heap.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* Allocate(uint size);

    /// <summary>
    /// C-runtime free; it also releases the per-header audio buffers during shutdown.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* block);

    /// <summary>
    /// Every winmm import returns an MMRESULT, where 0 means success; callers in this class store
    /// the code in a Wave_io field rather than branch on it.
    /// </summary>
    [DllImport("winmm.dll", EntryPoint = "waveOutWrite", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutWrite(HWAVEOUT__* hwo, wavehdr_tag* header, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveOutClose", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutClose(HWAVEOUT__* hwo);

    [DllImport("winmm.dll", EntryPoint = "waveInClose", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInClose(HWAVEIN__* hwi);

    [DllImport("winmm.dll", EntryPoint = "waveInUnprepareHeader", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInUnprepareHeader(HWAVEIN__* hwi, wavehdr_tag* header, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveOutUnprepareHeader", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutUnprepareHeader(HWAVEOUT__* hwo, wavehdr_tag* header, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveOutReset", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutReset(HWAVEOUT__* hwo);

    [DllImport("winmm.dll", EntryPoint = "waveInReset", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInReset(HWAVEIN__* hwi);

    [DllImport("winmm.dll", EntryPoint = "waveInStop", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInStop(HWAVEIN__* hwi);

    [DllImport("winmm.dll", EntryPoint = "waveInStart", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInStart(HWAVEIN__* hwi);

    [DllImport("winmm.dll", EntryPoint = "waveInAddBuffer", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInAddBuffer(HWAVEIN__* hwi, wavehdr_tag* header, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveInPrepareHeader", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInPrepareHeader(HWAVEIN__* hwi, wavehdr_tag* header, uint size);

    /// <summary>
    /// Opens a capture device into the handle written through phwi; the callback and instance
    /// arguments are declared as 32-bit unsigned values, matching the 32-bit int handle slots used
    /// throughout this class.
    /// </summary>
    [DllImport("winmm.dll", EntryPoint = "waveInOpen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInOpen(HWAVEIN__** phwi, uint deviceId, tWAVEFORMATEX* format, uint callback, uint instance, uint flags);

    [DllImport("winmm.dll", EntryPoint = "waveOutPrepareHeader", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutPrepareHeader(HWAVEOUT__* hwo, wavehdr_tag* header, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveOutOpen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutOpen(HWAVEOUT__** phwo, uint deviceId, tWAVEFORMATEX* format, uint callback, uint instance, uint flags);

    /// <summary>
    /// Capability and device-count queries for output and input devices; the caps struct size must
    /// be passed as the third argument.
    /// </summary>
    [DllImport("winmm.dll", EntryPoint = "waveOutGetDevCapsW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutGetDevCapsW(uint deviceId, tagWAVEOUTCAPSW* caps, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveOutGetNumDevs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveOutGetNumDevs();

    [DllImport("winmm.dll", EntryPoint = "waveInGetDevCapsW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInGetDevCapsW(uint deviceId, tagWAVEINCAPSW* caps, uint size);

    [DllImport("winmm.dll", EntryPoint = "waveInGetNumDevs", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint waveInGetNumDevs();

    /// <summary>
    /// Returns its argument unchanged; it is only a typed pass-through.
    /// </summary>
    public static Filter* CastFilter(Filter* filter) => filter;

    /// <summary>
    /// Puts a filter in a neutral state: the double at offset 64 becomes 1.0, and every other slot
    /// from 72 to 136, plus the eight doubles at 0 to 56, becomes 0.0. Offset 104 is the one slot
    /// the coefficient setters use as a divisor that this method also zeroes.
    /// </summary>
    public static void ResetFilterState(Filter* filter)
    {
        *(double*)((byte*)filter + 64) = 1.0;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 72) = 0.0;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 112) = 0.0;
        *(double*)((byte*)filter + 104) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Computes a first-order low-pass with the bilinear-style term num = 2*Fe/wc. Offset 104 keeps
    /// the undivided leading term num+1, the values at 64 and 72 are divided by it, and 112 holds
    /// (num-1)/(num+1). Like every setter below, it clears the unused slots and the eight doubles
    /// at 0 to 56, so a retune starts with zeroed values there.
    /// </summary>
    public static void SetFirstOrderLowPass(Filter* filter, double Fe, double wc)
    {
        // Example: Fe=1000, wc=2000 gives num=1, num2=2, so 64=72=0.5 and 112=0.
        double num = Fe * 2.0 / wc;
        double num2 = num + 1.0;
        *(double*)((byte*)filter + 104) = num2;
        double num3 = 1.0 / num2;
        *(double*)((byte*)filter + 64) = num3;
        *(double*)((byte*)filter + 72) = num3;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 112) = (num - 1.0) / num2;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Mirrors SetFirstOrderLowPass but with num = wc/(2*Fe) and a negated second coefficient.
    /// Example: Fe=1000, wc=2000 gives num=1, 64=0.5, 72=-0.5 and 112=0.
    /// </summary>
    public static void SetFirstOrderHighPass(Filter* filter, double Fe, double wc)
    {
        double num = wc / (Fe * 2.0);
        double num2 = num + 1.0;
        *(double*)((byte*)filter + 104) = num2;
        double num3 = 1.0 / num2;
        *(double*)((byte*)filter + 64) = num3;
        *(double*)((byte*)filter + 72) = 0.0 - num3;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 112) = (1.0 - num) / num2;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Computes a second-order low-pass whose three leading coefficients at 64, 72 and 80 keep a
    /// 1:2:1 ratio. Across the setters, 112 and 120 hold the remaining denominator terms divided by
    /// offset 104 and negated, for example 112 = -(2 - 8*Fe²/wc²)/num4.
    /// </summary>
    public static void SetSecondOrderLowPass(Filter* filter, double Fe, double wc)
    {
        double num = wc * wc;
        // num2 = 4*Fe²/wc² and num3 = Fe*2.8284271247461903/wc; with Fe=1000 and wc=2000 these
        // come to 1 and about 1.414.
        double num2 = Fe * 4.0 * Fe / num;
        double num3 = Fe * 2.8284271247461903 / wc;
        // Continuing the example, num4 ≈ 3.414, so 64 = 80 ≈ 0.293, 72 ≈ 0.586, 112 = 0 and 120 ≈
        // -0.172.
        double num4 = num2 + (1.0 + num3);
        *(double*)((byte*)filter + 104) = num4;
        double num5 = 1.0 / num4;
        *(double*)((byte*)filter + 64) = num5;
        *(double*)((byte*)filter + 72) = num5 * 2.0;
        *(double*)((byte*)filter + 80) = num5;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 112) = (Fe * 8.0 * Fe / num - 2.0) / num4;
        *(double*)((byte*)filter + 120) = (num3 - 1.0 - num2) / num4;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Same denominator as SetSecondOrderLowPass; only the coefficients at 64 to 80 change, to
    /// num2/num4 in a 1:-2:1 ratio. With the example above they become ≈ 0.293, -0.586 and 0.293.
    /// </summary>
    public static void SetSecondOrderHighPass(Filter* filter, double Fe, double wc)
    {
        double num = wc * wc;
        double num2 = Fe * 4.0 * Fe / num;
        double num3 = Fe * 2.8284271247461903 / wc;
        double num4 = num2 + (1.0 + num3);
        *(double*)((byte*)filter + 104) = num4;
        double num5 = num2 / num4;
        *(double*)((byte*)filter + 64) = num5;
        *(double*)((byte*)filter + 72) = num5 * -2.0;
        *(double*)((byte*)filter + 80) = num5;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 112) = (Fe * 8.0 * Fe / num - 2.0) / num4;
        *(double*)((byte*)filter + 120) = (num3 - 1.0 - num2) / num4;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Builds a fourth-order response as the square of the second-order section used above. num4,
    /// num6 and num7 are the section's three denominator terms, and offset 104 stores num4².
    /// </summary>
    public static void SetLinkwitzLowPass(Filter* filter, double Fe, double wc)
    {
        double num = wc * wc;
        double num2 = Fe * 4.0 * Fe / num;
        double num3 = Fe * 2.8284271247461903 / wc;
        double num4 = 1.0 + num3 + num2;
        // The five coefficients at 64 to 96 are 1, 4, 6, 4 and 1 divided by num5, which is the
        // expansion of a squared 1:2:1 section.
        double num5 = num4 * num4;
        *(double*)((byte*)filter + 104) = num5;
        double num6 = 2.0 - Fe * 8.0 * Fe / num;
        double num7 = 1.0 - num3 + num2;
        double num8 = 1.0 / num5;
        *(double*)((byte*)filter + 64) = num8;
        double num9 = 4.0 / num5;
        *(double*)((byte*)filter + 72) = num9;
        *(double*)((byte*)filter + 80) = 6.0 / num5;
        *(double*)((byte*)filter + 88) = num9;
        *(double*)((byte*)filter + 96) = num8;
        // Offsets 112 to 136 are the negated terms of (num4 + num6·x + num7·x²)² divided by num4²:
        // 2·num6/num4, num6²/num5 + 2·num7/num4, 2·num6·num7/num5 and num7²/num5.
        double num10 = num6 * 2.0;
        *(double*)((byte*)filter + 112) = 0.0 - num10 / num4;
        *(double*)((byte*)filter + 120) = 0.0 - (num6 * num6 / num5 + num7 * 2.0 / num4);
        *(double*)((byte*)filter + 128) = 0.0 - num10 * num7 / num5;
        *(double*)((byte*)filter + 136) = 0.0 - num7 * num7 / num5;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Shares the feedback terms of SetLinkwitzLowPass exactly; only the coefficients at 64 to 96
    /// differ.
    /// </summary>
    public static void SetLinkwitzHighPass(Filter* filter, double Fe, double wc)
    {
        double num = wc * wc;
        double num2 = Fe * 4.0 * Fe / num;
        double num3 = Fe * 2.8284271247461903 / wc;
        double num4 = 1.0 + num3 + num2;
        double num5 = num4 * num4;
        *(double*)((byte*)filter + 104) = num5;
        double num6 = 2.0 - Fe * 8.0 * Fe / num;
        double num7 = 1.0 - num3 + num2;
        // The coefficients at 64 to 96 follow the pattern 1, -4, 6, -4, 1, each scaled by
        // num2²/num5.
        double num8 = num2 * num2 / num5;
        *(double*)((byte*)filter + 64) = num8;
        double num9 = 0.0 - num2 * num2 * 4.0 / num5;
        *(double*)((byte*)filter + 72) = num9;
        *(double*)((byte*)filter + 80) = num2 * num2 * 6.0 / num5;
        *(double*)((byte*)filter + 88) = num9;
        *(double*)((byte*)filter + 96) = num8;
        double num10 = num6 * 2.0;
        *(double*)((byte*)filter + 112) = 0.0 - num10 / num4;
        *(double*)((byte*)filter + 120) = 0.0 - (num6 * num6 / num5 + num7 * 2.0 / num4);
        *(double*)((byte*)filter + 128) = 0.0 - num10 * num7 / num5;
        *(double*)((byte*)filter + 136) = 0.0 - num7 * num7 / num5;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// First-order section whose leading term at 104 depends only on wc2, while the coefficients at
    /// 64 and 72 depend only on wc1. Offset 112 is -(1 - 2Fe/wc2)/(1 + 2Fe/wc2).
    /// </summary>
    public static void SetBandPass(Filter* filter, double Fe, double wc1, double wc2)
    {
        double num = Fe * 2.0;
        double num2 = num / wc2;
        double num3 = num2 + 1.0;
        *(double*)((byte*)filter + 104) = num3;
        // When wc1 equals wc2, 64 becomes exactly 1 and 72 equals the negation of 112, so the two
        // sides of the section carry the same terms.
        double num4 = num / wc1;
        *(double*)((byte*)filter + 64) = (num4 + 1.0) / num3;
        *(double*)((byte*)filter + 72) = (1.0 - num4) / num3;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 112) = 0.0 - (1.0 - num2) / num3;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Identical to SetBandPass except that the coefficients at 64 and 72 are multiplied by g; g=1
    /// yields the same values as SetBandPass.
    /// </summary>
    public static void SetBandPassGain(Filter* filter, double Fe, double wc1, double wc2, double g)
    {
        double num = Fe * 2.0;
        double num2 = num / wc2;
        double num3 = num2 + 1.0;
        *(double*)((byte*)filter + 104) = num3;
        double num4 = num / wc1;
        *(double*)((byte*)filter + 64) = (num4 + 1.0) * g / num3;
        *(double*)((byte*)filter + 72) = (1.0 - num4) * g / num3;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 112) = 0.0 - (1.0 - num2) / num3;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// Second-order section in which Q1 shapes the coefficients at 64 and 80 and Q2 shapes the
    /// leading term num5 and 120. The middle term is shared, so 112 is always the negation of 72.
    /// </summary>
    public static void SetPeakingEq(Filter* filter, double Fe, double wc0, double Q1, double Q2)
    {
        double num = wc0 * wc0;
        double num2 = Fe * 4.0 * Fe / num;
        double num3 = Fe * 2.0;
        // num4 uses Q2 and num6 uses Q1. With Q1 equal to Q2, 64 comes out as 1, 80 equals the
        // negation of 120, and the coefficient sets match.
        double num4 = num3 / (wc0 * Q2);
        double num5 = num2 + (num4 + 1.0);
        *(double*)((byte*)filter + 104) = num5;
        double num6 = num3 / (wc0 * Q1);
        *(double*)((byte*)filter + 64) = (num6 + 1.0 + num2) / num5;
        // num7 is divided by num5 before it is stored, so the value at 72 and its negation at 112
        // are already normalised.
        double num7 = (2.0 - Fe * 8.0 * Fe / num) / num5;
        *(double*)((byte*)filter + 72) = num7;
        *(double*)((byte*)filter + 80) = (1.0 - num6 + num2) / num5;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 112) = 0.0 - num7;
        *(double*)((byte*)filter + 120) = 0.0 - (1.0 - num4 + num2) / num5;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// First-order section with the same leading term and 112 as SetBandPass. The coefficients at
    /// 64 and 72 add g+1 to the wc1 and wc2 terms.
    /// </summary>
    public static void SetAllPassFilter(Filter* filter, double Fe, double wc1, double wc2, double g)
    {
        double num = Fe * 2.0;
        double num2 = num / wc2;
        double num3 = num2 + 1.0;
        *(double*)((byte*)filter + 104) = num3;
        double num4 = num / wc1;
        // Example: with wc1 equal to wc2 the wc terms cancel, so both 64 and 72 become (g+1)/num3.
        double num5 = g + 1.0;
        *(double*)((byte*)filter + 64) = (num5 + num4 - num2) / num3;
        *(double*)((byte*)filter + 72) = (num5 - num4 + num2) / num3;
        *(double*)((byte*)filter + 96) = 0.0;
        *(double*)((byte*)filter + 88) = 0.0;
        *(double*)((byte*)filter + 80) = 0.0;
        *(double*)((byte*)filter + 112) = 0.0 - (1.0 - num2) / num3;
        *(double*)((byte*)filter + 136) = 0.0;
        *(double*)((byte*)filter + 128) = 0.0;
        *(double*)((byte*)filter + 120) = 0.0;
        *(double*)((byte*)filter + 24) = 0.0;
        *(double*)((byte*)filter + 16) = 0.0;
        *(double*)((byte*)filter + 8) = 0.0;
        *(double*)filter = 0.0;
        *(double*)((byte*)filter + 56) = 0.0;
        *(double*)((byte*)filter + 48) = 0.0;
        *(double*)((byte*)filter + 40) = 0.0;
        *(double*)((byte*)filter + 32) = 0.0;
    }

    /// <summary>
    /// The first four bytes of a handle slot hold a GCHandle value as a 32-bit int. This turns it
    /// back into the handle and casts the target, which is null if nothing was set.
    /// </summary>
    public static System.Collections.ArrayList GetHandleList(ListHandleSlot* obj)
    {
        return (System.Collections.ArrayList)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    public static ProcessorInterfaceApp.Form1 GetMainForm(MainFormHandle* obj)
    {
        return (ProcessorInterfaceApp.Form1)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    /// <summary>
    /// Creates the ProcessorInterface on first call and returns the cached pointer afterwards. If
    /// malloc returns null, the field stays null and the next call tries again.
    /// </summary>
    public static ProcessorInterface* GetProcessorInterface()
    {
        if (processorInterface == null)
        {
            // The block comes from malloc, so its contents are undefined until
            // InitProcessorInterface fills them; the returned pointer, not value, is what gets
            // cached.
            ProcessorInterface* value = (ProcessorInterface*)Allocate((uint)sizeof(ProcessorInterface));
            // flag is set only after initialisation returns. If InitProcessorInterface throws, the
            // finally block sees flag false and frees the raw block before the exception
            // propagates.
            bool flag = false;
            ProcessorInterface* result;
            try
            {
                if (value != null)
                {
                    result = InitProcessorInterface(value);
                    flag = true;
                }
                else
                {
                    result = null;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    delete(value);
                }
            }
            processorInterface = result;
        }
        return processorInterface;
    }

    public static void RunMainForm(ProcessorInterface* PIRT)
    {
        // Offset 11304 of the ProcessorInterface holds a GCHandle slot; the new Form1 is stored as
        // its target so native code can reach the main form through it.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)PIRT + 11304)));
        handle.Target = new ProcessorInterfaceApp.Form1();
        // Application.Run blocks on the message loop until the main form closes. Only after that
        // are the wave devices shut down.
        System.Windows.Forms.Application.Run((System.Windows.Forms.Form)handle.Target);
        ShutdownWaveDevices(&PIRT->waveIo);
    }

    /// <summary>
    /// Shows the form modally through the aboutForm handle slot and disposes it once the dialog
    /// returns. The handle's target still refers to the disposed form afterwards.
    /// </summary>
    public static void ShowForm3(ProcessorInterface* PIRT)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(PIRT->aboutForm));
        handle.Target = new ProcessorInterfaceApp.Form3();
        ((System.Windows.Forms.Form)handle.Target).ShowDialog();
        ((System.Windows.Forms.Form)handle.Target).Dispose();
    }

    /// <summary>
    /// Same modal pattern as ShowForm3, using the handle slot at offset 11308 and a Form2.
    /// </summary>
    public static void ShowForm2(ProcessorInterface* PIRT)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)PIRT + 11308)));
        handle.Target = new ProcessorInterfaceApp.Form2();
        ((System.Windows.Forms.Form)handle.Target).ShowDialog();
        ((System.Windows.Forms.Form)handle.Target).Dispose();
    }

    /// <summary>
    /// Uses the handle slot at offset 11320. SetText runs before ShowDialog so the text is in place
    /// when the dialog first appears.
    /// </summary>
    public static void ShowMessageForm(ProcessorInterface* PIRT, string text)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)PIRT + 11320)));
        handle.Target = new ProcessorInterfaceApp.Form5();
        ((ProcessorInterfaceApp.Form5)handle.Target).SetText(text);
        ((System.Windows.Forms.Form)handle.Target).ShowDialog();
        ((System.Windows.Forms.Form)handle.Target).Dispose();
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its value as an int in the slot.
    /// Every later Get, Set or Free on that slot reads this value back.
    /// </summary>
    public static ListHandleSlot* AllocateListHandle(ListHandleSlot* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; after this the slot cannot be used by Get or Set until
    /// it is allocated again.
    /// </summary>
    public static void FreeListHandle(ListHandleSlot* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    /// <summary>
    /// Retargets the existing handle in place, so the int stored in the slot does not change.
    /// </summary>
    public static ListHandleSlot* SetListHandle(ListHandleSlot* obj, System.Collections.ArrayList value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    /// <summary>
    /// The Form1 through Form5 handle helpers below repeat the list pattern: Allocate stores a
    /// null-target handle, Set retargets it, Get casts the target, and Free releases it and zeroes
    /// the slot.
    /// </summary>
    public static MainFormHandle* AllocateMainFormHandle(MainFormHandle* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    public static void FreeMainFormHandle(MainFormHandle* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    public static MainFormHandle* SetMainFormHandle(MainFormHandle* obj, ProcessorInterfaceApp.Form1 value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    public static ProcessorInterfaceApp.Form1 GetMainFormFromHandle(MainFormHandle* obj)
    {
        return (ProcessorInterfaceApp.Form1)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    public static Form2Handle* AllocateForm2Handle(Form2Handle* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    public static void FreeForm2Handle(Form2Handle* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    public static Form2Handle* SetForm2Handle(Form2Handle* obj, ProcessorInterfaceApp.Form2 value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    public static ProcessorInterfaceApp.Form2 GetForm2FromHandle(Form2Handle* obj)
    {
        return (ProcessorInterfaceApp.Form2)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    public static Form3Handle* AllocateForm3Handle(Form3Handle* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    public static void FreeForm3Handle(Form3Handle* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    public static Form3Handle* SetForm3Handle(Form3Handle* obj, ProcessorInterfaceApp.Form3 value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    public static ProcessorInterfaceApp.Form3 GetForm3FromHandle(Form3Handle* obj)
    {
        return (ProcessorInterfaceApp.Form3)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    public static Form4Handle* AllocateForm4Handle(Form4Handle* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    public static void FreeForm4Handle(Form4Handle* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    public static Form4Handle* SetForm4Handle(Form4Handle* obj, ProcessorInterfaceApp.Form4 value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    public static ProcessorInterfaceApp.Form4 GetForm4FromHandle(Form4Handle* obj)
    {
        return (ProcessorInterfaceApp.Form4)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    public static Form5Handle* AllocateForm5Handle(Form5Handle* obj)
    {
        *(int*)obj = ((IntPtr)GCHandle.Alloc((object)null)).ToInt32();
        return obj;
    }

    public static void FreeForm5Handle(Form5Handle* obj)
    {
        GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Free();
        *(int*)obj = 0;
    }

    public static Form5Handle* SetForm5Handle(Form5Handle* obj, ProcessorInterfaceApp.Form5 value)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)obj));
        handle.Target = value;
        return obj;
    }

    public static ProcessorInterfaceApp.Form5 GetForm5FromHandle(Form5Handle* obj)
    {
        return (ProcessorInterfaceApp.Form5)GCHandle.FromIntPtr(new IntPtr(*(int*)obj)).Target;
    }

    /// <summary>
    /// WinForms requires a single-threaded apartment on the UI thread, which the STAThread
    /// attribute provides.
    /// </summary>
    [STAThread]
    internal static int Main(string[] args)
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // This string names the single-instance check; a second process constructed with the same
        // text reports IsRunning and exits after the message box.
        string text = "Processing Audio Real Time Unit";
        SingleInstanceApp singleInstanceApp = new SingleInstanceApp(text);
        if (singleInstanceApp.IsRunning())
        {
            System.Windows.Forms.MessageBox.Show("This application is already running.");
        }
        else
        {
            // Inline copy of the lazy creation in GetProcessorInterface, including freeing the
            // block if initialisation throws.
            if (processorInterface == null)
            {
                ProcessorInterface* value = (ProcessorInterface*)Allocate((uint)sizeof(ProcessorInterface));
                bool flag = false;
                ProcessorInterface* result;
                try
                {
                    if (value != null)
                    {
                        result = InitProcessorInterface(value);
                        flag = true;
                    }
                    else
                    {
                        result = null;
                        flag = true;
                    }
                }
                finally
                {
                    if (!flag)
                    {
                        delete(value);
                    }
                }
                processorInterface = result;
            }
            ProcessorInterface* ptri = processorInterface;
            // StartAudio decides between running the UI and reporting that devices are
            // unavailable. The process still returns 0 in both cases.
            if (StartAudio(ptri))
            {
                RunMainForm(ptri);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Inputs and/or Outputs not availables");
            }
        }
        // singleInstanceApp is always non-null here, so Dispose always runs, including after the
        // "already running" path.
        if (singleInstanceApp != null)
        {
            singleInstanceApp.Dispose();
        }
        return 0;
    }

    /// <summary>
    /// Tears down both wave devices and their buffers. It first sets the byte at offset 8382, then
    /// stops and resets input and resets output. Each winmm result overwrites the int at offset
    /// 8216, so only the last status code survives.
    /// </summary>
    public static void ShutdownWaveDevices(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8382) = 1;
        *(int*)((byte*)pwi + 8216) = (int)waveInStop(*(HWAVEIN__**)((byte*)pwi + 8208));
        *(int*)((byte*)pwi + 8216) = (int)waveInReset(*(HWAVEIN__**)((byte*)pwi + 8208));
        *(int*)((byte*)pwi + 8216) = (int)waveOutReset(*(HWAVEOUT__**)((byte*)pwi + 8212));
        // A fixed 300 ms pause after the resets, before any header is unprepared or freed.
        Sleep(300u);
        // Input headers start at offset 8. The output header paired with each input header sits
        // 4096 bytes further on, and the loop walks all 128 pairs by sizeof(wavehdr_tag).
        byte* ptr = (byte*)pwi + 8;
        uint num = 128u;
        do
        {
            // Each header is unprepared before the buffer its first field points to is freed, so
            // the driver has released the header before its memory goes away. A null buffer
            // pointer is skipped.
            wavehdr_tag* ptr2 = (wavehdr_tag*)(ptr + 4096);
            *(int*)((byte*)pwi + 8216) = (int)waveOutUnprepareHeader(*(HWAVEOUT__**)((byte*)pwi + 8212), ptr2, (uint)sizeof(wavehdr_tag));
            void* ptr3 = *(void**)ptr2;
            if (ptr3 != null)
            {
                delete(ptr3);
            }
            *(int*)((byte*)pwi + 8216) = (int)waveInUnprepareHeader(*(HWAVEIN__**)((byte*)pwi + 8208), (wavehdr_tag*)ptr, (uint)sizeof(wavehdr_tag));
            void* ptr4 = *(void**)ptr;
            if (ptr4 != null)
            {
                delete(ptr4);
            }
            // The devices at offsets 8208 (input) and 8212 (output) are closed only after all 128
            // header pairs are processed.
            ptr += sizeof(wavehdr_tag);
            num--;
        }
        while (num > 0u);
        *(int*)((byte*)pwi + 8216) = (int)waveInClose(*(HWAVEIN__**)((byte*)pwi + 8208));
        *(int*)((byte*)pwi + 8216) = (int)waveOutClose(*(HWAVEOUT__**)((byte*)pwi + 8212));
    }

    /// <summary>
    /// Sets or clears the byte at offset 8383.
    /// </summary>
    public static void SetAudioRunning(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8383) = 1;
    }

    public static void ClearAudioRunning(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8383) = 0;
    }

    public static void OnWaveOutError(Wave_io* pwi, uint Error)
    {
    }

    public static void OnWaveInError(Wave_io* pwi, uint Error)
    {
    }

    /// <summary>
    /// Advances the ring index at offset 8200 and wraps it at 128, matching the 128 header pairs.
    /// Example: 127 becomes 128, then resets to 0.
    /// </summary>
    public static void OnWaveBufferDone(Wave_io* pwi, wavehdr_tag* pWaveHeader)
    {
        *(int*)((byte*)pwi + 8200) = *(int*)((byte*)pwi + 8200) + 1;
        if ((uint)(*(int*)((byte*)pwi + 8200)) >= 128u)
        {
            *(int*)((byte*)pwi + 8200) = 0;
        }
    }

    /// <summary>
    /// SetCoefA through SetCoefD store floats at offsets 8256, 8260, 8264 and 8268.
    /// </summary>
    public static void SetCoefA(Wave_io* pwi, float coef)
    {
        *(float*)((byte*)pwi + 8256) = coef;
    }

    public static void SetCoefB(Wave_io* pwi, float coef)
    {
        *(float*)((byte*)pwi + 8260) = coef;
    }

    public static void SetCoefC(Wave_io* pwi, float coef)
    {
        *(float*)((byte*)pwi + 8264) = coef;
    }

    public static void SetCoefD(Wave_io* pwi, float coef)
    {
        *(float*)((byte*)pwi + 8268) = coef;
    }

    /// <summary>
    /// Stores peak values as shorts at offsets 8272 and 8274.
    /// </summary>
    public static void SetPeakLeft(Wave_io* pwi, short outA)
    {
        *(short*)((byte*)pwi + 8272) = outA;
    }

    public static void SetPeakRight(Wave_io* pwi, short outB)
    {
        *(short*)((byte*)pwi + 8274) = outB;
    }

    /// <summary>
    /// The four VU getters read values that UpdateVuMeters publishes every 4000 calls. They are
    /// read as ushort, so averages up to 65534 come back intact.
    /// </summary>
    public static ushort GetVuInA(Wave_io* pwi)
    {
        return *(ushort*)((byte*)pwi + 8276);
    }

    public static ushort GetVuInB(Wave_io* pwi)
    {
        return *(ushort*)((byte*)pwi + 8278);
    }

    public static ushort GetVuOut1(Wave_io* pwi)
    {
        return *(ushort*)((byte*)pwi + 8280);
    }

    public static ushort GetVuOut2(Wave_io* pwi)
    {
        return *(ushort*)((byte*)pwi + 8282);
    }

    /// <summary>
    /// Per-sample compressor for channel one, driven by two counters. The attack counter at 8308
    /// ramps up to the attack length at 8316 while the level is at or above the threshold at 8304.
    /// The release counter at 8324 ramps down while it is below. Each ramp re-derives the other
    /// counter proportionally, so switching direction resumes from the same point.
    /// </summary>
    public static short CompressChannelOne(Wave_io* pwi, short CompressorOut1)
    {
        short num = CompressorOut1;
        // ~(x-1) is the two's-complement negation, so num holds the magnitude. Example: -1200
        // becomes 1200.
        if (CompressorOut1 < 0)
        {
            num = (short)(~(short)(CompressorOut1 - 1));
        }
        if (num >= *(ushort*)((byte*)pwi + 8304))
        {
            // ApplyCompressorOne receives the counter value from before the increment. Example:
            // attack 100, release 200, counter 50 gives 51, and the release counter is set to
            // 200*51/100 = 102.
            if (*(uint*)((byte*)pwi + 8308) < *(uint*)((byte*)pwi + 8316))
            {
                CompressorOut1 = ApplyCompressorOne(pwi, CompressorOut1, (uint)(*(int*)((byte*)pwi + 8308)), 0u);
                *(int*)((byte*)pwi + 8308) = *(int*)((byte*)pwi + 8308) + 1;
                *(uint*)((byte*)pwi + 8324) = (uint)((double)(*(uint*)((byte*)pwi + 8332)) * (double)(*(uint*)((byte*)pwi + 8308)) / (*(uint*)((byte*)pwi + 8316)));
            }
            else
            {
                CompressorOut1 = ApplyCompressorOne(pwi, CompressorOut1, (uint)(*(int*)((byte*)pwi + 8308)), 0u);
            }
        }
        else if (*(uint*)((byte*)pwi + 8324) > 0u)
        {
            // Continuing the example: release 102 is applied and decremented to 101, and the
            // attack counter becomes 100*101/200 = 50 after truncation. If the release counter is
            // 0, the sample passes through unchanged.
            CompressorOut1 = ApplyCompressorOne(pwi, CompressorOut1, 0u, (uint)(*(int*)((byte*)pwi + 8324)));
            *(int*)((byte*)pwi + 8324) = *(int*)((byte*)pwi + 8324) + -1;
            *(uint*)((byte*)pwi + 8308) = (uint)((double)(*(uint*)((byte*)pwi + 8316)) * (double)(*(uint*)((byte*)pwi + 8324)) / (*(uint*)((byte*)pwi + 8332)));
        }
        return CompressorOut1;
    }

    /// <summary>
    /// Scales only the part of the sample beyond ±threshold, leaving the threshold point itself
    /// fixed. Callers pass exactly one of the two counters as non-zero, so only one fraction
    /// contributes to the square root.
    /// </summary>
    public static short ApplyCompressorOne(Wave_io* pwi, short CompressorOut1, uint iAttackOut1, uint iReleaseOut1)
    {
        // num is the square root of how far the ramp has progressed; for example, 25 of 100 attack
        // steps gives 0.5.
        double num = Math.Sqrt((double)iReleaseOut1 / (*(uint*)((byte*)pwi + 8332)) + (double)iAttackOut1 / (*(uint*)((byte*)pwi + 8316)));
        // num2 moves the effective ratio from 1 (no change) toward the ratio at 8344. Example:
        // ratio 4 with num 0.5 gives 2.5, so with a threshold of 1000 an input of 3500 becomes
        // 2500/2.5 + 1000 = 2000.
        double num2 = (*(double*)((byte*)pwi + 8344) - 1.0) * num + 1.0;
        ushort num3 = *(ushort*)((byte*)pwi + 8304);
        // Negative samples are mirrored: anything below -threshold is scaled toward -threshold by
        // the same num2.
        if (CompressorOut1 > num3)
        {
            double x = (*(ushort*)((byte*)pwi + 8304));
            CompressorOut1 = (short)(int)((double)(CompressorOut1 - x) / num2 + x);
        }
        else if (CompressorOut1 < -num3)
        {
            double x = (*(ushort*)((byte*)pwi + 8304));
            CompressorOut1 = (short)(int)((double)(CompressorOut1 + x) / num2 - x);
        }
        return CompressorOut1;
    }

    /// <summary>
    /// Channel-two twin of CompressChannelOne. It uses threshold 8306, attack counter 8312 with
    /// length 8320, and release counter 8328 with length 8336.
    /// </summary>
    public static short CompressChannelTwo(Wave_io* pwi, short CompressorOut2)
    {
        short num = CompressorOut2;
        if (CompressorOut2 < 0)
        {
            num = (short)(~(short)(CompressorOut2 - 1));
        }
        if (num >= *(ushort*)((byte*)pwi + 8306))
        {
            if (*(uint*)((byte*)pwi + 8312) < *(uint*)((byte*)pwi + 8320))
            {
                CompressorOut2 = ApplyCompressorTwo(pwi, CompressorOut2, (uint)(*(int*)((byte*)pwi + 8312)), 0u);
                *(int*)((byte*)pwi + 8312) = *(int*)((byte*)pwi + 8312) + 1;
                *(uint*)((byte*)pwi + 8328) = (uint)((double)(*(uint*)((byte*)pwi + 8336)) * (double)(*(uint*)((byte*)pwi + 8312)) / (*(uint*)((byte*)pwi + 8320)));
            }
            else
            {
                CompressorOut2 = ApplyCompressorTwo(pwi, CompressorOut2, (uint)(*(int*)((byte*)pwi + 8312)), 0u);
            }
        }
        else if (*(uint*)((byte*)pwi + 8328) > 0u)
        {
            CompressorOut2 = ApplyCompressorTwo(pwi, CompressorOut2, 0u, (uint)(*(int*)((byte*)pwi + 8328)));
            *(int*)((byte*)pwi + 8328) = *(int*)((byte*)pwi + 8328) + -1;
            *(uint*)((byte*)pwi + 8312) = (uint)((double)(*(uint*)((byte*)pwi + 8320)) * (double)(*(uint*)((byte*)pwi + 8328)) / (*(uint*)((byte*)pwi + 8336)));
        }
        return CompressorOut2;
    }

    /// <summary>
    /// Channel-two twin of ApplyCompressorOne, using the ratio at 8352 and the threshold at 8306.
    /// </summary>
    public static short ApplyCompressorTwo(Wave_io* pwi, short CompressorOut2, uint iAttackOut2, uint iReleaseOut2)
    {
        double num = Math.Sqrt((double)iReleaseOut2 / (*(uint*)((byte*)pwi + 8336)) + (double)iAttackOut2 / (*(uint*)((byte*)pwi + 8320)));
        double num2 = (*(double*)((byte*)pwi + 8352) - 1.0) * num + 1.0;
        ushort num3 = *(ushort*)((byte*)pwi + 8306);
        if (CompressorOut2 > num3)
        {
            double x = (*(ushort*)((byte*)pwi + 8306));
            CompressorOut2 = (short)(int)((double)(CompressorOut2 - x) / num2 + x);
        }
        else if (CompressorOut2 < -num3)
        {
            double x = (*(ushort*)((byte*)pwi + 8306));
            CompressorOut2 = (short)(int)((double)(CompressorOut2 + x) / num2 - x);
        }
        return CompressorOut2;
    }

    /// <summary>
    /// Accumulates the magnitudes of four signals into ints at offsets 8288 to 8300 and counts
    /// calls in the ushort at 8284. Every 4000 calls it publishes and resets.
    /// </summary>
    public static void UpdateVuMeters(Wave_io* pwi, short vuMeterInA, short vuMeterInB, short vuMeterOut1, short vuMeterOut2)
    {
        if (vuMeterInA < 0)
        {
            vuMeterInA = (short)(~(short)(vuMeterInA - 1));
        }
        if (vuMeterInB < 0)
        {
            vuMeterInB = (short)(~(short)(vuMeterInB - 1));
        }
        if (vuMeterOut1 < 0)
        {
            vuMeterOut1 = (short)(~(short)(vuMeterOut1 - 1));
        }
        if (vuMeterOut2 < 0)
        {
            vuMeterOut2 = (short)(~(short)(vuMeterOut2 - 1));
        }
        *(int*)((byte*)pwi + 8288) = *(int*)((byte*)pwi + 8288) + vuMeterInA;
        // The sums cannot overflow an int within one window: 4000 × 32767 ≈ 131 million, and
        // doubling that still fits in the uint.
        uint num = (uint)(*(int*)((byte*)pwi + 8288));
        *(int*)((byte*)pwi + 8292) = *(int*)((byte*)pwi + 8292) + vuMeterInB;
        uint num2 = (uint)(*(int*)((byte*)pwi + 8292));
        *(int*)((byte*)pwi + 8296) = *(int*)((byte*)pwi + 8296) + vuMeterOut1;
        uint num3 = (uint)(*(int*)((byte*)pwi + 8296));
        *(int*)((byte*)pwi + 8300) = *(int*)((byte*)pwi + 8300) + vuMeterOut2;
        uint num4 = (uint)(*(int*)((byte*)pwi + 8300));
        ushort num5 = (ushort)(*(ushort*)((byte*)pwi + 8284) + 1u);
        *(ushort*)((byte*)pwi + 8284) = num5;
        // The published value is 2·sum/4000, twice the mean magnitude. Example: a steady magnitude
        // of 1000 sums to 4,000,000 and yields 2000. The counter and all four sums then return to
        // 0.
        if (num5 >= 4000u)
        {
            *(short*)((byte*)pwi + 8276) = (short)((num << 1) / 4000u);
            *(short*)((byte*)pwi + 8278) = (short)((num2 << 1) / 4000u);
            *(short*)((byte*)pwi + 8280) = (short)((num3 << 1) / 4000u);
            *(short*)((byte*)pwi + 8282) = (short)((num4 << 1) / 4000u);
            *(short*)((byte*)pwi + 8284) = 0;
            *(int*)((byte*)pwi + 8288) = 0;
            *(int*)((byte*)pwi + 8292) = 0;
            *(int*)((byte*)pwi + 8296) = 0;
            *(int*)((byte*)pwi + 8300) = 0;
        }
    }

    /// <summary>
    /// Returns the magnitude as a ushort. Example: -5 gives 5, and -32768 negates to itself as a
    /// short but reads as 32768 once cast to ushort.
    /// </summary>
    public static ushort AbsoluteValue(Wave_io* pwi, short val)
    {
        if (val < 0)
        {
            val = (short)(~(short)(val - 1));
        }
        return (ushort)val;
    }

    /// <summary>
    /// Options A through D are single bytes at offsets 8360 to 8363; any non-zero byte reads as
    /// true.
    /// </summary>
    public static bool IsOptionA(Wave_io* pwi)
    {
        return *(byte*)((byte*)pwi + 8360) != 0;
    }

    public static void EnableOptionA(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8360) = 1;
    }

    public static void DisableOptionA(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8360) = 0;
    }

    public static bool IsOptionB(Wave_io* pwi)
    {
        return *(byte*)((byte*)pwi + 8361) != 0;
    }

    public static void EnableOptionB(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8361) = 1;
    }

    public static void DisableOptionB(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8361) = 0;
    }

    public static bool IsOptionC(Wave_io* pwi)
    {
        return *(byte*)((byte*)pwi + 8362) != 0;
    }

    public static void EnableOptionC(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8362) = 1;
    }

    public static void DisableOptionC(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8362) = 0;
    }

    public static bool IsOptionD(Wave_io* pwi)
    {
        return *(byte*)((byte*)pwi + 8363) != 0;
    }

    public static void EnableOptionD(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8363) = 1;
    }

    public static void DisableOptionD(Wave_io* pwi)
    {
        *(sbyte*)((byte*)pwi + 8363) = 0;
    }

    /// <summary>
    /// Reads the uint at offset 8248, which this class only reads. SetDelayA and SetDelayB below
    /// store uints at 8236 and 8240.
    /// </summary>
    public static uint GetLatency(Wave_io* pwi)
    {
        return *(uint*)((byte*)pwi + 8248);
    }

    public static void SetDelayA(Wave_io* pwi, uint delay)
    {
        *(int*)((byte*)pwi + 8236) = (int)delay;
    }

    public static void SetDelayB(Wave_io* pwi, uint delay)
    {
        *(int*)((byte*)pwi + 8240) = (int)delay;
    }

    /// <summary>
    /// The ratios at 8344 and 8352 feed num2 in the Apply methods. A ratio of 1 makes num2 equal 1
    /// for any ramp position.
    /// </summary>
    public static void SetRatioA(Wave_io* pwi, double ratio)
    {
        *(double*)((byte*)pwi + 8344) = ratio;
    }

    public static void SetRatioB(Wave_io* pwi, double ratio)
    {
        *(double*)((byte*)pwi + 8352) = ratio;
    }

    /// <summary>
    /// Attack lengths at 8316 and 8320 are the divisors and ceilings for the attack counters.
    /// </summary>
    public static void SetAttackA(Wave_io* pwi, uint attack)
    {
        *(int*)((byte*)pwi + 8316) = (int)attack;
    }

    public static void SetAttackB(Wave_io* pwi, uint attack)
    {
        *(int*)((byte*)pwi + 8320) = (int)attack;
    }

    /// <summary>
    /// Release lengths at 8332 and 8336 divide the release counters and scale them when attack
    /// progress is converted.
    /// </summary>
    public static void SetReleaseA(Wave_io* pwi, uint release)
    {
        *(int*)((byte*)pwi + 8332) = (int)release;
    }

    public static void SetReleaseB(Wave_io* pwi, uint release)
    {
        *(int*)((byte*)pwi + 8336) = (int)release;
    }

    /// <summary>
    /// Stores half the given threshold, and the compressors compare against that halved value.
    /// GetThresholdA doubles it back, so odd inputs lose their low bit: 1001 is stored as 500 and
    /// read back as 1000.
    /// </summary>
    public static void SetThresholdA(Wave_io* pwi, ushort threshold)
    {
        *(short*)((byte*)pwi + 8304) = (short)(threshold >> 1);
    }

    public static void SetThresholdB(Wave_io* pwi, ushort threshold)
    {
        *(short*)((byte*)pwi + 8306) = (short)(threshold >> 1);
    }

    public static double GetRatioA(Wave_io* pwi)
    {
        return *(double*)((byte*)pwi + 8344);
    }

    public static double GetRatioB(Wave_io* pwi)
    {
        return *(double*)((byte*)pwi + 8352);
    }

    public static uint GetAttackA(Wave_io* pwi)
    {
        return *(uint*)((byte*)pwi + 8316);
    }

    public static uint GetAttackB(Wave_io* pwi)
    {
        return *(uint*)((byte*)pwi + 8320);
    }

    public static uint GetReleaseA(Wave_io* pwi)
    {
        return *(uint*)((byte*)pwi + 8332);
    }

    public static uint GetReleaseB(Wave_io* pwi)
    {
        return *(uint*)((byte*)pwi + 8336);
    }

    /// <summary>
    /// Reverses the halving in SetThresholdA. The shift is done in int and then cast to ushort, so
    /// stored values above 32767 would wrap.
    /// </summary>
    public static ushort GetThresholdA(Wave_io* pwi)
    {
        return (ushort)(*(ushort*)((byte*)pwi + 8304) << 1);
    }

    public static ushort GetThresholdB(Wave_io* pwi)
    {
        return (ushort)(*(ushort*)((byte*)pwi + 8306) << 1);
    }
}
