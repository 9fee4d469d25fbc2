/*
 * Turns one interleaved buffer of 16-bit frames (In A at even indexes, In B at odd ones) into
 * Out1/Out2 frames, reading every setting per sample from the shared ProcessorInterface block.
 * Each frame goes through input level, routing, polarity, delay, the ten filter stages of its
 * output, the Module1 compressor, output level and mute, with clipping before and after
 * compression; the VU meters get the clipped inputs and final outputs. The delay lines and their
 * write position live in the instance, so a new instance starts them at zero, while filter memory
 * stays in the block.
 */
namespace ProcessorInterfaceApp
{
    using System;

    // Sample processing of one captured buffer (In A left, In B right) into Out1 (left) and Out2 (right).
    internal unsafe class Gain5dsp
    {
        /// <summary>
        /// A power of two, so masking with DelayLength - 1 wraps any index into 0..32767 without a
        /// modulo; 32768 / 48000 ≈ 683 ms.
        /// </summary>
        private const int DelayLength = 1 << 15; // more than 340 ms at 48 kHz
        private readonly double[] delayLine1 = new double[DelayLength];
        private readonly double[] delayLine2 = new double[DelayLength];
        /// <summary>
        /// Write index shared by both delay lines, advanced once per frame before either Delay
        /// call.
        /// </summary>
        private int delayPosition;

        public void Process(ProcessorInterface* p, short* input, short* output, uint frames)
        {
            Wave_io* pwi = &p->waveIo;
            for (uint n = 0; n < frames; n++)
            {
                double a = input[2 * n] * p->inALevel;
                double b = input[2 * n + 1] * p->inBLevel;
                double out1 = Route(p->choiceOuput1, a, b);
                double out2 = Route(p->choiceOuput2, a, b);
                if (p->out1NormalPolarity == 0) out1 = -out1;
                if (p->out2NormalPolarity == 0) out2 = -out2;
                // Advanced before the writes, so a delay of 0 returns the sample just written and
                // a delay of 480 returns the one written 480 frames earlier.
                delayPosition = (delayPosition + 1) & (DelayLength - 1);
                out1 = Delay(delayLine1, out1, p->delay);
                out2 = Delay(delayLine2, out2, p->delay2);
                out1 = Filters(&p->lowPass1, out1);
                out2 = Filters(&p->lowPass2, out2);
                // The compressors take the clipped short; their result is then scaled by the
                // output level, which is why the value is clipped again when stored.
                out1 = Module1.CompressChannelOne(pwi, Clip(out1)) * p->out1Level;
                out2 = Module1.CompressChannelTwo(pwi, Clip(out2)) * p->out2Level;
                // Muting zeroes the sample only after the filters and compressors have run, so
                // their state keeps following the signal while muted.
                if (p->mainMute != 0 || p->out1On == 0) out1 = 0;
                if (p->mainMute != 0 || p->out2On == 0) out2 = 0;
                output[2 * n] = Clip(out1);
                output[2 * n + 1] = Clip(out2);
                // The meters see each input after its level gain but before routing, and each
                // output as stored.
                Module1.UpdateVuMeters(pwi, Clip(a), Clip(b), output[2 * n], output[2 * n + 1]);
            }
        }

        private static double Route(int choice, double a, double b)
        {
            // 0 picks A, 1 picks B, and any other value sums them, e.g. 2 gives A+B.
            return choice == 0 ? a : choice == 1 ? b : a + b;
        }

        private double Delay(double[] line, double x, int samples)
        {
            line[delayPosition] = x;
            // Negative offsets wrap: position 5 with a delay of 10 reads index (5 - 10) & 32767 =
            // 32763.
            return line[(delayPosition - samples) & (DelayLength - 1)];
        }

        // lowPass is lowPass1 or lowPass2: every other filter of that output lies at a multiple of 288 bytes from it.
        private static double Filters(Filter* lowPass, double x)
        {
            // Pointer steps count whole Filters of 144 bytes, so a step of 2 skips the other
            // output's filter of the same kind that lies in between.
            x = Step(lowPass + 2, x);      // high-pass
            x = Step(lowPass, x);          // low-pass
            x = Step(lowPass + 6, x);      // low shelf
            x = Step(lowPass + 4, x);      // high shelf
            for (int k = 0; k < 6; k++)
            {
                x = Step(lowPass + 8 + 2 * k, x); // EQ1..EQ6
            }
            return x;
        }

        private static double Step(Filter* f, double x)
        {
            double y = f->b[0] * x;
            for (int i = 0; i < 4; i++)
            {
                y += f->b[i + 1] * f->x[i] + f->a[i] * f->y[i];
            }
            // The histories shift from the top down so that no value is overwritten before it has
            // been copied; slot 0 then takes the current input and output.
            for (int i = 3; i > 0; i--)
            {
                f->x[i] = f->x[i - 1];
                f->y[i] = f->y[i - 1];
            }
            f->x[0] = x;
            f->y[0] = y;
            return y;
        }

        private static short Clip(double x)
        {
            // Rounds to the nearest integer (midpoints to even: 2.5 gives 2, -1.5 gives -2), then
            // saturates: 40000.4 gives 32767.
            return (short)Math.Max(-32768.0, Math.Min(32767.0, Math.Round(x)));
        }
    }
}
