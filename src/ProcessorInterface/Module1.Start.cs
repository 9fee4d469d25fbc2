/*
 * Sets up the shared processor block and runs the audio path over it. InitProcessorInterface
 * zeroes the block, allocates its list and form handle slots, resets the filters, and sets unity
 * levels, A to Out1 and B to Out2, normal polarity, both outputs on and the compressor defaults.
 * StartAudio lists the wave devices, opens the first input and output as 48 kHz 16-bit stereo,
 * queues 128 capture buffers, prepares 128 playback buffers, starts capture and hands the block to
 * a background thread, where RunProcessing turns each filled capture buffer into the playback
 * buffer of the same index.
 */
using System;
using System.Collections;
using System.Threading;

// Module1's start-up of the block (InitProcessorInterface), the devices (StartAudio) and the processing loop.
internal static unsafe partial class Module1
{
    internal static ProcessorInterface* processorInterface;

    private const uint SampleRate = 48000u;
    private const uint BufferBytes = 1024u; // 256 stereo 16-bit frames

    public static void AssignStringBase(std.PointerPair* e, std.PointerPair* f)
    {
        *e = *f;
    }

    public static ProcessorInterface* InitProcessorInterface(ProcessorInterface* p)
    {
        // Clears all 11328 bytes first, so every field not set below, such as mainMute, both
        // delays and inputPort, starts at zero.
        for (int i = 0; i < sizeof(ProcessorInterface); i++)
        {
            ((byte*)p)[i] = 0;
        }
        AllocateListHandle((ListHandleSlot*)&p->inputList);
        AllocateListHandle((ListHandleSlot*)&p->outputList);
        // Offsets 11304 to 11320 are five consecutive 4-byte slots; 11312 is the field named
        // aboutForm.
        AllocateMainFormHandle((MainFormHandle*)((byte*)p + 11304));
        AllocateForm2Handle((Form2Handle*)((byte*)p + 11308));
        AllocateForm3Handle((Form3Handle*)((byte*)p + 11312));
        AllocateForm4Handle((Form4Handle*)((byte*)p + 11316));
        AllocateForm5Handle((Form5Handle*)((byte*)p + 11320));
        // Steps Filter by Filter from lowPass1 at 8424 up to the first handle slot at 11304:
        // (11304 - 8424) / 144 = 20 filters, ten per output as Gain5dsp.Filters reaches them.
        for (Filter* f = &p->lowPass1; f < (Filter*)((byte*)p + 11304); f++)
        {
            ResetFilterState(f);
        }
        // (10584 - 8424) / 144 = 15, so this is the 16th filter from lowPass1.
        p->waveIo.filter = (Filter*)((byte*)p + 10584);
        p->inALevel = p->inBLevel = p->out1Level = p->out2Level = 1f;
        p->choiceOuput1 = 0;
        p->choiceOuput2 = 1;
        p->out1NormalPolarity = p->out2NormalPolarity = 1;
        p->out1On = p->out2On = 1;
        // Compressors as Form5's controls start: +18 dB, ratio 1.0, attack 0.5 ms, release 0.01 s.
        Wave_io* pwi = &p->waveIo;
        // 10^(18/20) ≈ 7.9433, times 8250 ≈ 65532.08, and the cast truncates it to 65532.
        ushort threshold = (ushort)(Math.Pow(10.0, 18.0 / 20.0) * 8250);
        SetThresholdA(pwi, threshold);
        SetThresholdB(pwi, threshold);
        SetRatioA(pwi, 1.0);
        SetRatioB(pwi, 1.0);
        // SampleRate / 2000 = 24 samples and SampleRate / 100 = 480 samples.
        SetAttackA(pwi, SampleRate / 2000u);
        SetAttackB(pwi, SampleRate / 2000u);
        SetReleaseA(pwi, SampleRate / 100u);
        SetReleaseB(pwi, SampleRate / 100u);
        return p;
    }

    public static bool StartAudio(ProcessorInterface* p)
    {
        Wave_io* pwi = &p->waveIo;
        // Devices whose caps query fails are skipped, so list positions can differ from device
        // ids; each ConverterAudio keeps its id as index, which is the value used to open the
        // device.
        ArrayList inputs = new ArrayList();
        tagWAVEINCAPSW inCaps;
        for (uint i = 0; i < waveInGetNumDevs(); i++)
        {
            if (waveInGetDevCapsW(i, &inCaps, (uint)sizeof(tagWAVEINCAPSW)) == 0)
                inputs.Add(new ConverterAudio(i, new string(inCaps.szPname), (int)SampleRate));
        }
        ArrayList outputs = new ArrayList();
        tagWAVEOUTCAPSW outCaps;
        for (uint i = 0; i < waveOutGetNumDevs(); i++)
        {
            if (waveOutGetDevCapsW(i, &outCaps, (uint)sizeof(tagWAVEOUTCAPSW)) == 0)
                outputs.Add(new ConverterAudio(i, new string(outCaps.szPname), (int)SampleRate));
        }
        SetListHandle((ListHandleSlot*)&p->inputList, inputs);
        SetListHandle((ListHandleSlot*)&p->outputList, outputs);
        // Both lists are stored before this check, so they are kept even when StartAudio returns
        // false.
        if (inputs.Count == 0 || outputs.Count == 0)
            return false;

        p->inputPort = 0;
        p->outputPort = 0;
        tWAVEFORMATEX format;
        // PCM (tag 1), 2 channels of 2 bytes make a block of 4, and 48000 × 4 = 192000 bytes per
        // second.
        format.wFormatTag = 1;
        format.nChannels = 2;
        format.nSamplesPerSec = SampleRate;
        format.nAvgBytesPerSec = SampleRate * 4;
        format.nBlockAlign = 4;
        format.wBitsPerSample = 16;
        format.cbSize = 0;
        // Raw offsets inside waveIo: input handle at 8208, output handle at 8212, last result code
        // at 8216, where 0 means success.
        HWAVEIN__** hwi = (HWAVEIN__**)((byte*)pwi + 8208);
        HWAVEOUT__** hwo = (HWAVEOUT__**)((byte*)pwi + 8212);
        int* error = (int*)((byte*)pwi + 8216);
        *error = (int)waveInOpen(hwi, ((ConverterAudio)inputs[0]).index, &format, 0, 0, 0);
        if (*error != 0)
            return false;
        *error = (int)waveOutOpen(hwo, ((ConverterAudio)outputs[0]).index, &format, 0, 0, 0);
        if (*error != 0)
        {
            // The input device opened above is closed before the failure is reported.
            waveInClose(*hwi);
            return false;
        }
        pwi->sampleRate = SampleRate;

        wavehdr_tag* inHeaders = (wavehdr_tag*)((byte*)pwi + 8);
        wavehdr_tag* outHeaders = (wavehdr_tag*)((byte*)pwi + 4104);
        for (int i = 0; i < 128; i++)
        {
            // Each input header is prepared and queued to the capture device; output headers are
            // only prepared here and are written by RunProcessing once filled.
            inHeaders[i].lpData = Allocate(BufferBytes);
            inHeaders[i].dwBufferLength = BufferBytes;
            waveInPrepareHeader(*hwi, &inHeaders[i], (uint)sizeof(wavehdr_tag));
            waveInAddBuffer(*hwi, &inHeaders[i], (uint)sizeof(wavehdr_tag));
            outHeaders[i].lpData = Allocate(BufferBytes);
            outHeaders[i].dwBufferLength = BufferBytes;
            waveOutPrepareHeader(*hwo, &outHeaders[i], (uint)sizeof(wavehdr_tag));
        }
        *error = (int)waveInStart(*hwi);
        if (*error != 0)
        {
            ShutdownWaveDevices(pwi);
            return false;
        }
        SetAudioRunning(pwi);
        IntPtr block = (IntPtr)p;
        // The block reaches the thread as an IntPtr, and IsBackground lets the process exit
        // without waiting for the loop.
        new Thread(() => RunProcessing((ProcessorInterface*)block)) { IsBackground = true }.Start();
        return true;
    }

    // Takes each captured buffer in turn, processes it into the output header of the same index and plays it.
    private static void RunProcessing(ProcessorInterface* p)
    {
        Wave_io* pwi = &p->waveIo;
        ProcessorInterfaceApp.Gain5dsp dsp = new ProcessorInterfaceApp.Gain5dsp();
        // Runs until the byte at waveIo + 8382 becomes nonzero; Volatile.Read makes each pass see
        // a value written by another thread.
        while (Volatile.Read(ref *((sbyte*)pwi + 8382)) == 0)
        {
            // Index of the next buffer at waveIo + 8200; this loop never advances it itself.
            int i = *(int*)((byte*)pwi + 8200);
            wavehdr_tag* input = (wavehdr_tag*)((byte*)pwi + 8) + i;
            // Bit 1 of dwFlags is the wave API's done flag; until the driver sets it, the thread
            // sleeps 1 ms and polls again.
            if ((Volatile.Read(ref input->dwFlags) & 1u) == 0)
            {
                Sleep(1u);
                continue;
            }
            wavehdr_tag* output = (wavehdr_tag*)((byte*)pwi + 4104) + i;
            // Four bytes per frame: 1024 recorded bytes give 256 frames.
            dsp.Process(p, (short*)input->lpData, (short*)output->lpData, input->dwBytesRecorded / 4);
            // Playback length follows the recorded length, so a partly filled capture buffer plays
            // only its valid frames.
            output->dwBufferLength = input->dwBytesRecorded;
            waveOutWrite(*(HWAVEOUT__**)((byte*)pwi + 8212), output, (uint)sizeof(wavehdr_tag));
            // The capture buffer is queued again only after its data has been processed into the
            // output buffer.
            waveInAddBuffer(*(HWAVEIN__**)((byte*)pwi + 8208), input, (uint)sizeof(wavehdr_tag));
            OnWaveBufferDone(pwi, input);
        }
    }
}
