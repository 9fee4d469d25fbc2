/*
 * Handles part of a two-output audio processor's window: the output 2 mute button, the per-output
 * delay entries, the VU meter colour lookup and the Bode plot of each output's combined frequency
 * response. The handlers write into the shared processor interface that
 * Module1.GetProcessorInterface() returns: mute flags, delays in samples and filter states set
 * through the Module1 filter setters. The low-pass and high-pass handlers also fill a per-output
 * response table in pixel units. BodeDiagram_Make then sums that table with the other nine tables
 * for the same output into TabShow1 or TabShow2, and BodeDiagram_Show draws the grid and that sum
 * onto gBode1 or gBode2. In Stereo mode, a change made to one output is copied to the matching
 * controls of the other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ProcessorInterfaceApp
{
    public partial class Form1 : Form
    {
        //*************************************
        // Mute anské tlačítko ...
        //*************************************
        private unsafe void mute2_Click()
        {
            // This overload reads the button's current text and applies the matching state, but it
            // never changes the text. The event handler below instead toggles based on out2On and
            // rewrites the text.
            if (mute2.Text == "Off")
            {
                mute2.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out2On = 0;
                // Main mute is raised only when output 1 is already off as well, so mainMute = 1
                // means both outputs are silent.
                if (Module1.GetProcessorInterface()->out1On == 0)
                {
                    mute.BackColor = Color.Red;
                    Module1.GetProcessorInterface()->mainMute = 1;
                }
            }
            else
            {
                // Switching output 2 back on always clears main mute, whatever state output 1 is
                // in, because at least one output is now live.
                mute2.BackColor    = Color.Silver;
                Module1.GetProcessorInterface()->out2On = 1;
                mute.BackColor         = Color.Silver;
                Module1.GetProcessorInterface()->mainMute = 0;
            }
        }

        private unsafe void mute2_Click(Object sender, EventArgs e)
        {
            // The toggle is decided by out2On in the shared interface rather than by the button
            // text, and the text is rewritten on each branch. This keeps the label in step with
            // the processor's flag even if the two were set apart elsewhere.
            if (Module1.GetProcessorInterface()->out2On != 0)
            {
                mute2.Text = "Off";
                mute2.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out2On = 0;
                if (Module1.GetProcessorInterface()->out1On == 0)
                {
                    mute.BackColor = Color.Red;
                    Module1.GetProcessorInterface()->mainMute = 1;
                }
            }
            else
            {
                mute2.Text = "On";
                mute2.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->out2On = 1;
                mute.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->mainMute = 0;
            }
        }

        //*************************************
        // Hodnota v poli je změněna
        //*************************************
        private unsafe void delayUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Both delay boxes share this handler, and the sender picks which output's delay to
            // update. Any other sender changes nothing.
            double a;
            if (sender.Equals(delayUpDown1))
            {
                a = Decimal.ToDouble(delayUpDown1.Value);
                // Converts milliseconds to a whole number of samples as sr * ms / 1000, truncated
                // by the int cast. For example, sr 48000 and 10 ms give 480 samples, and sr 44100
                // and 1.5 ms give 66.15, stored as 66.
                a = Module1.GetProcessorInterface()->sr * a / 1000;
                Module1.GetProcessorInterface()->delay = (int)a;
                // In Stereo mode the other box is set to the same value. NumericUpDown raises
                // ValueChanged only when the value actually changes, so this mirroring cannot keep
                // bouncing once both boxes hold the same number.
                if (Stereo_Mono.Text == "Stereo")
                {
                    delayUpDown2.Value = delayUpDown1.Value;
                }
            }
            else if (sender.Equals(delayUpDown2))
            {
                a = Decimal.ToDouble(delayUpDown2.Value);
                // Same conversion as above, but for output 2, and the result is stored in delay2.
                a = Module1.GetProcessorInterface()->sr * a / 1000; Module1.GetProcessorInterface()->delay2 = (int)a;
                if (Stereo_Mono.Text == "Stereo")
                {
                    delayUpDown1.Value = delayUpDown2.Value;
                }
            }
        }
        //*************************************
        // Click na panel2 ...
        //*************************************
        private void tabPage2_Paint(object sender, PaintEventArgs p)
        {           
            // Redraws output 1's grid and curve into gBode1 whenever the tab is painted. This
            // brings the stored TabShow1 back on screen without recomputing it.
            BodeDiagram_Show(1);
        }
        //*************************************
        // Click na panel3 ...
        //*************************************

        private void tabPage3_Paint(object sender, PaintEventArgs p)
        {           
            // Redraws output 2's grid and curve from TabShow2 into gBode2 on each paint of this
            // tab.
            BodeDiagram_Show(2);
        }

        //*************************************
        // Vraci odpovídající barvu pro VuMeter
        //*************************************
        private SolidBrush VuMeter_BarGraph(int i)
        {
            // Only every seventh index from 0 to 196 has a colour. The colours run from green
            // through yellow and orange to red as the index grows: for example, 0 and 7 give
            // green, 98 to 119 give yellow, and 189 and 196 give red.
            switch (i)
            {
                case 0: return SolidBrushGreen;
                case 1: break;
                case 2: break;
                case 3: break;
                case 4: break;
                case 5: break;
                case 6: break;
                case 7: return SolidBrushGreen;
                case 8: break;
                case 9: break;
                case 10: break;
                case 11: break;
                case 12: break;
                case 13: break;
                case 14: return SolidBrushForestGreen;
                case 15: break;
                case 16: break;
                case 17: break;
                case 18: break;
                case 19: break;
                case 20: break;
                case 21: return SolidBrushForestGreen;
                case 22: break;
                case 23: break;
                case 24: break;
                case 25: break;
                case 26: break;
                case 27: break;
                case 28: return SolidBrushLimeGreen;
                case 29: break;
                case 30: break;
                case 31: break;
                case 32: break;
                case 33: break;
                case 34: break;
                case 35: return SolidBrushLimeGreen;
                case 36: break;
                case 37: break;
                case 38: break;
                case 39: break;
                case 40: break;
                case 41: break;
                case 42: return SolidBrushLime;
                case 43: break;
                case 44: break;
                case 45: break;
                case 46: break;
                case 47: break;
                case 48: break;
                case 49: return SolidBrushLime;
                case 50: break;
                case 51: break;
                case 52: break;
                case 53: break;
                case 54: break;
                case 55: break;
                case 56: return SolidBrushLime;
                case 57: break;
                case 58: break;
                case 59: break;
                case 60: break;
                case 61: break;
                case 62: break;
                case 63: return SolidBrushChartreuse;
                case 64: break;
                case 65: break;
                case 66: break;
                case 67: break;
                case 68: break;
                case 69: break;
                case 70: return SolidBrushChartreuse;
                case 71: break;
                case 72: break;
                case 73: break;
                case 74: break;
                case 75: break;
                case 76: break;
                case 77: return SolidBrushGreenYellow;
                case 78: break;
                case 79: break;
                case 80: break;
                case 81: break;
                case 82: break;
                case 83: break;
                case 84: return SolidBrushGreenYellow;
                case 85: break;
                case 86: break;
                case 87: break;
                case 88: break;
                case 89: break;
                case 90: break;
                case 91: return SolidBrushGreenYellow;
                case 92: break;
                case 93: break;
                case 94: break;
                case 95: break;
                case 96: break;
                case 97: break;
                case 98: return SolidBrushYellow;
                case 99: break;
                case 100: break;
                case 101: break;
                case 102: break;
                case 103: break;
                case 104: break;
                case 105: return SolidBrushYellow;
                case 106: break;
                case 107: break;
                case 108: break;
                case 109: break;
                case 110: break;
                case 111: break;
                case 112: return SolidBrushYellow;
                case 113: break;
                case 114: break;
                case 115: break;
                case 116: break;
                case 117: break;
                case 118: break;
                case 119: return SolidBrushYellow;
                case 120: break;
                case 121: break;
                case 122: break;
                case 123: break;
                case 124: break;
                case 125: break;
                case 126: return SolidBrushGold;
                case 127: break;
                case 128: break;
                case 129: break;
                case 130: break;
                case 131: break;
                case 132: break;
                case 133: return SolidBrushGold;
                case 134: break;
                case 135: break;
                case 136: break;
                case 137: break;
                case 138: break;
                case 139: break;
                case 140: return SolidBrushGold;
                case 141: break;
                case 142: break;
                case 143: break;
                case 144: break;
                case 145: break;
                case 146: break;
                case 147: return SolidBrushOrange;
                case 148: break;
                case 149: break;
                case 150: break;
                case 151: break;
                case 152: break;
                case 153: break;
                case 154: return SolidBrushOrange;
                case 155: break;
                case 156: break;
                case 157: break;
                case 158: break;
                case 159: break;
                case 160: break;
                case 161: return SolidBrushDarkOrange;
                case 162: break;
                case 163: break;
                case 164: break;
                case 165: break;
                case 166: break;
                case 167: break;
                case 168: return SolidBrushDarkOrange;
                case 169: break;
                case 170: break;
                case 171: break;
                case 172: break;
                case 173: break;
                case 174: break;
                case 175: return SolidBrushOrangeRed;
                case 176: break;
                case 177: break;
                case 178: break;
                case 179: break;
                case 180: break;
                case 181: break;
                case 182: return SolidBrushOrangeRed;
                case 183: break;
                case 184: break;
                case 185: break;
                case 186: break;
                case 187: break;
                case 188: break;
                case 189: return SolidBrushRed;
                case 190: break;
                case 191: break;
                case 192: break;
                case 193: break;
                case 194: break;
                case 195: break;
                case 196: return SolidBrushRed;
            }
            // Indices that are not multiples of seven, negatives and values above 196 fall out of
            // the switch through break and get the meter background brush.
            return BackGroundVuMeter;
        }
        //*************************************
        //
        // Funkce na geenerování a vykreslení Bode diagramu
        //
        //*************************************
        // Vykreslí Bode diagram monitor
        private void BodeDiagram_Show(uint @out)
        {
            Graphics g; 
            // Output 1 draws on gBode1 and output 2 on gBode2. Any other value leaves g null, so
            // the first FillRectangle would throw; the callers here pass 1 or 2.
            if (@out == 1) g = gBode1; else if (@out == 2) g = gBode2; else g = null;
            Rectangle Pl1  = new Rectangle(10, 18, 760, 298);
            Rectangle PlC1;
            double ztr, a;
            int i, j, k;
            // Clears the whole plot area first so that the previous curve does not stay under the
            // new one.
            g.FillRectangle(BackGroundBode, Pl1);
            // Horizontal grid lines, 2 px tall, are drawn every 26 px at y = 41, 67, ..., 275, ten
            // lines in all. Since dBCoef is 26 px per 3 dB, each gap is 3 dB.
            j = 41;
            do
            {
                Rectangle Read     = new Rectangle(33, j, 694, 2);
                g.FillRectangle(SolidBrushGray, Read);
                j = j + 26;
            } while (j < 301);
            //****************************************************
            freqCoef = (int)(684 / Math.Log10(2000));
            // Vertical scale is 26 px per 3 dB. The filter handlers divide by 3 when they convert
            // dB to pixels.
            dBCoef   = 26;
            //****************************************************
            PlC1 = new Rectangle(33, 41, 2, 244);
            g.FillRectangle(SolidBrushGray, PlC1);
            //****************************************************
            k    = (int)(Math.Log10(10) * freqCoef);
            PlC1 = new Rectangle(k + 33, 41, 2, 244);
            g.FillRectangle(SolidBrushGray, PlC1);
            //****************************************************
            k    = (int)(Math.Log10(100) * freqCoef);
            PlC1 = new Rectangle(k + 33, 41, 2, 244);
            g.FillRectangle(SolidBrushGray, PlC1);
            //****************************************************
            k    = (int)(Math.Log10(1000) * freqCoef);
            PlC1 = new Rectangle(k + 33, 41, 2, 244);
            g.FillRectangle(SolidBrushGray, PlC1);
            //****************************************************
            k    = (int)(Math.Log10(2000) * freqCoef);
            PlC1 = new Rectangle(k + 33, 41, 2, 244);
            g.FillRectangle(SolidBrushGray, PlC1);
            // Minor 1 px lines for 2–9, 20–90 and 200–900 on the same log scale. They sit at ten
            // times those values in Hz, as the major lines do.
            j = 2;
            //****************************************************
            do
            {
                k = (int)(Math.Log10(j) * freqCoef);
                PlC1 = new Rectangle(k + 33, 41, 1, 244);
                g.FillRectangle(SolidBrushGray, PlC1);
                j++;
            } while (j < 10);
            //****************************************************
            j = 20;
            do
            {
                k    = (int)(Math.Log10(j) * freqCoef);
                PlC1 = new Rectangle(k + 33, 41, 1, 244);
                g.FillRectangle(SolidBrushGray, PlC1);
                j += 10;
            } while (j < 100);
            //****************************************************
            j = 200;
            do
            {
                k    = (int)(Math.Log10(j) * freqCoef);
                PlC1 = new Rectangle(k + 33, 41, 1, 244);
                g.FillRectangle(SolidBrushGray, PlC1);
                j += 100;
            } while (j < 1000);

            //****************************************************
            // Vypisu Bodův graf mozno pouzit jen na monitoru
            unsafe
            {
                // Plots 684 points, one per horizontal pixel j from 1 to 684, using the summed
                // response in TabShow1[j - 1]. The table must have been filled by BodeDiagram_Make
                // first.
                if (@out == 1)
                {
                    j = 1;
                    do
                    {
                        // Pixel j stands for the frequency 10·10^(j/freqCoef) Hz: j = 0 would be
                        // 10 Hz, and j = 684 is about 20.1 kHz.
                        ztr = Math.Pow(10, (double)j / (double)freqCoef) * 10.0;
                        k = TabShow1[j - 1];
                        a = k;
                        // Points are drawn only when the value lies between −155 and 78 px, that
                        // is, about −18 dB to +9 dB. Values outside this range are skipped, so the
                        // curve is clipped instead of being drawn outside the frame.
                        if (k > -156)
                        {
                            if (a <= 78)
                            {
                                // Taking log10(ztr/10)·freqCoef converts the frequency back to its
                                // pixel offset, so x is j + 33 up to rounding.
                                ztr = (Math.Log10(ztr / 10) * (double)freqCoef);
                                // y = 119 − value, so 0 dB lands on the fourth grid line (y =
                                // 119), +78 px (+9 dB) on the top line at 41, and −155 px near y =
                                // 274.
                                Rectangle drC = new Rectangle((int)(ztr + 33), (int)(41 - a + 78), 2, 2);
                                g.FillRectangle(SolidBrushWhite, drC);
                            }
                        }
                        j++;
                    } while (j <= 684);

                }
                else if (@out == 2)
                {
                    i = 1;
                    do
                    {
                        ztr = Math.Pow(10, (double)i / (double)freqCoef) * 10.0;
                        // Same plot as output 1, but it reads TabShow2 and draws into the graphics
                        // object chosen for output 2.
                        k = TabShow2[i - 1];
                        a = k;
                        if (k > -156)
                        {
                            if (a <= 78)
                            {
                                ztr = (Math.Log10(ztr / 10) * (double)freqCoef);
                                Rectangle drC = new Rectangle((int)(ztr + 33), (int)(41 - a + 78), 2, 2);
                                g.FillRectangle(SolidBrushWhite, drC);
                            }
                        }
                        i++;
                    } while (i <= 684);
                }
            }
        }
        //*************************************
        // Vypocita a priradi pole hodnot dat pro
        // funkci BodeDiagram_Show
        //*************************************
        private void BodeDiagram_Make(uint @out)
        {
            int j;

            unsafe
            {
                // Rebuilds the summed response for one output. It adds, point by point, six EQ
                // tables, the low- and high-shelf tables and the high- and low-pass tables. Every
                // one of these must already be in pixel units for the sum to be meaningful.
                if (@out == 1)
                {
                    j = 0;
                    do
                    {
                        // j steps by 4 from 0 to 2732, so j / 4 covers indices 0 through 683,
                        // which are the 684 points that BodeDiagram_Show reads.
                        TabShow1[j / 4] = TabEQ6_1[j / 4] + TabEQ5_1[j / 4] + TabEQ4_1[j / 4] +
                                          TabEQ3_1[j / 4] + TabEQ2_1[j / 4] + TabEQ1_1[j / 4] + TabLowShelfFilter1[j / 4] +
                                          TabHighShelfFilter1[j / 4] + TabHPFilter1[j / 4] + TabLPFilter1[j / 4];
                        j += 4;
                    } while (j <= 2732);

                }
                else if (@out == 2)
                {
                    j = 0;
                    do
                    {
                        // Output 2 sum, built from the tables with the _2 and 2 suffixes and using
                        // the same index range.
                        TabShow2[j / 4] = TabEQ6_2[j / 4] + TabEQ5_2[j / 4] + TabEQ4_2[j / 4] +
                                          TabEQ3_2[j / 4] + TabEQ2_2[j / 4] + TabEQ1_2[j / 4] + TabLowShelfFilter2[j / 4] +
                                          TabHighShelfFilter2[j / 4] + TabHPFilter2[j / 4] + TabLPFilter2[j / 4];
                        j += 4;
                    } while (j <= 2732);
                }
            }
        }
        //*************************************
        // Funkce na výpočet LPFiltru a zobrazení
        // průběhu v BodeDiagram_Show
        //*************************************
        private void LowPass_Changed(object sender, EventArgs e)
        {
            double mCS = 0, lpfc, a, b;
            int i, j, k;

            // Channel 1 and channel 2 each have a cutoff box and a type choice that share this
            // handler. If the sender is neither, dspNum stays 0 and nothing below runs.
            uint dspNum = 0;
            if ((sender.Equals(LP1UpDown1)) || (sender.Equals(LP1Choice)))
            {
                dspNum = 1;
            }
            else if ((sender.Equals(LP2UpDown1)) || (sender.Equals(LP2Choice)))
            {
                dspNum = 2;
            }

            unsafe
            {
                // The sample rate is read once here. Half of it, truncated, is the cutoff value
                // that means no low-pass; for example, sr 48000 gives 24000.
                a = Module1.GetProcessorInterface()->sr;
                if (dspNum == 1)
                {
                    // The filter setters receive the cutoff as an angular frequency, Hz × 2π. For
                    // example, 1000 Hz becomes about 6283.2.
                    b = (double)LP1UpDown1.Value * (2 * Math.PI);
                    j = (int)(a * 0.5);
                    // A cutoff equal to the truncated Nyquist value resets the filter state
                    // instead of designing one. If the type text matches none of the three
                    // choices, the stored filter is left unchanged.
                    if (LP1UpDown1.Value == (decimal)j) Module1.ResetFilterState(&Module1.GetProcessorInterface()->lowPass1);
                    else if ("1st Order" == LP1Choice.Text) Module1.SetFirstOrderLowPass(&Module1.GetProcessorInterface()->lowPass1, Module1.GetProcessorInterface()->sr, b);
                    else if ("12dB But" == LP1Choice.Text) Module1.SetSecondOrderLowPass(&Module1.GetProcessorInterface()->lowPass1, Module1.GetProcessorInterface()->sr, b);
                    else if ("24dB LR" == LP1Choice.Text) Module1.SetLinkwitzLowPass(&Module1.GetProcessorInterface()->lowPass1, Module1.GetProcessorInterface()->sr, b);
                    // In Stereo mode, channel 2's cutoff and type are set to match channel 1.
                    if (Stereo_Mono.Text == "Stereo")
                    {
                        LP2UpDown1.Value = LP1UpDown1.Value;
                        LP2Choice.Text = LP1Choice.Text;
                    }
                }
                // Channel 2 mirror of the block above, writing lowPass2. In Stereo mode it copies
                // its own settings back onto channel 1's controls.
                if (dspNum == 2)
                {
                    b = (double)LP2UpDown1.Value * (2 * Math.PI);
                    j = (int)(a * 0.5);
                    if (LP2UpDown1.Value == (decimal)j) Module1.ResetFilterState(&Module1.GetProcessorInterface()->lowPass2);
                    else if ("1st Order" == LP2Choice.Text) Module1.SetFirstOrderLowPass(&Module1.GetProcessorInterface()->lowPass2, Module1.GetProcessorInterface()->sr, b);
                    else if ("12dB But" == LP2Choice.Text) Module1.SetSecondOrderLowPass(&Module1.GetProcessorInterface()->lowPass2, Module1.GetProcessorInterface()->sr, b);
                    else if ("24dB LR" == LP2Choice.Text) Module1.SetLinkwitzLowPass(&Module1.GetProcessorInterface()->lowPass2, Module1.GetProcessorInterface()->sr, b);
                    if (Stereo_Mono.Text == "Stereo")
                    {
                        LP1UpDown1.Value = LP2UpDown1.Value;
                        LP1Choice.Text = LP2Choice.Text;
                    }
                }
                if (dspNum == 1)
                {
                    // The response curve uses the cutoff in plain Hz, not the angular value that
                    // was passed to the setter.
                    lpfc = (double)LP1UpDown1.Value;
                    j = (int)(a * 0.5);
                    // At the bypass cutoff, the curve table is zeroed (0 dB everywhere), so the
                    // low-pass adds nothing to the summed plot.
                    if (LP1UpDown1.Value == (decimal)j)
                    {
                        for (i = 0; i <= 2732; i += 4)
                        {
                            TabLPFilter1[i / 4] = 0;
                        }
                    }
                    else for (i = 1; i <= 684; i++)
                        {
                            // The same pixel-to-frequency mapping as the plot, so TabLPFilter1[i −
                            // 1] lines up with pixel i.
                            a = Math.Pow(10, (double)i / freqCoef) * 10.0;
                            if ("1st Order" == LP1Choice.Text)
                            {
                                // First-order magnitude 1/√(1 + (f/fc)²). At f = fc this gives
                                // 0.707, about −3 dB.
                                mCS = Math.Pow((a * a) / (lpfc * lpfc) + 1.0, 0.5);
                                mCS = 1.0 / mCS;
                            }
                            else if ("12dB But" == LP1Choice.Text)
                            {
                                // Second-order Butterworth magnitude 1/√(1 + (f/fc)⁴). It is also
                                // −3 dB at fc, but it falls twice as steeply above fc.
                                mCS = Math.Pow(a / lpfc, 4) + 1;
                                mCS = Math.Pow(mCS, 0.5);
                                mCS = 1 / mCS;
                            }
                            else if ("24dB LR" == LP1Choice.Text)
                            {
                                // The 24 dB option squares the Butterworth magnitude, which gives
                                // 0.5 (−6 dB) at fc.
                                mCS = Math.Pow(a / lpfc, 4) + 1;
                                mCS = Math.Pow(mCS, 0.5);
                                mCS = 1 / mCS;
                                mCS = mCS * mCS;
                            }
                            // Converts the magnitude to dB with 20·log10; a magnitude of 1 gives 0
                            // dB.
                            mCS = Math.Log10(mCS) * 20;
                            // Converts dB to pixels at dBCoef px per 3 dB, truncated toward zero.
                            // For example, −3.01 dB × 26 / 3 ≈ −26.1 becomes −26, and the 24 dB
                            // option's −6.02 dB at fc becomes −52.
                            mCS = (double)dBCoef * mCS / 3;
                            TabLPFilter1[i - 1] = (int)mCS;
                        }
                    // The table must be summed before the plot is drawn, otherwise
                    // BodeDiagram_Show would draw the previous TabShow values.
                    BodeDiagram_Make(dspNum);
                    BodeDiagram_Show(dspNum);
                }
                else if (dspNum == 2)
                {
                    // Channel 2 curve. k holds the truncated Nyquist value here in the same way
                    // that j does for channel 1.
                    lpfc = (double)LP2UpDown1.Value;
                    k = (int)(a * 0.5);
                    if (LP2UpDown1.Value == (decimal)k)
                    {
                        for (j = 0; j <= 2732; j += 4)
                        {
                            TabLPFilter2[j / 4] = 0;
                        }
                    }
                    else for (j = 1; j <= 684; j++)
                        {
                            a = Math.Pow(10, (double)j / freqCoef) * 10.0;
                            if ("1st Order" == LP2Choice.Text)
                            {
                                mCS = Math.Pow((a * a) / (lpfc * lpfc) + 1.0, 0.5);
                                mCS = 1.0 / mCS;
                            }
                            else if ("12dB But" == LP2Choice.Text)
                            {
                                mCS = Math.Pow(a / lpfc, 4) + 1;
                                mCS = Math.Pow(mCS, 0.5);
                                mCS = 1 / mCS;
                            }
                            else if ("24dB LR" == LP2Choice.Text)
                            {
                                mCS = Math.Pow(a / lpfc, 4) + 1;
                                mCS = Math.Pow(mCS, 0.5);
                                mCS = 1 / mCS;
                                mCS = mCS * mCS;
                            }
                            mCS = Math.Log10(mCS) * 20;
                            mCS = (double)dBCoef * mCS / 3;
                            TabLPFilter2[j - 1] = (int)mCS;
                        }
                    BodeDiagram_Make(dspNum);
                    BodeDiagram_Show(dspNum);
                }
            }
        }

        //*************************************
        // Funkce na výpočet HPFiltru a zobrazení
        // průběhu v BodeDiagram_Show
        //*************************************
        private void HighPass_Changed(object sender, EventArgs e)
        {
            // Same flow as the low-pass handler, applied to the high-pass filters. Here a cutoff
            // of 0 means bypass rather than the Nyquist value.
            double mCS = 0, hpfc, a;
            int i, j;

            uint dspNum = 0;

            if ((sender.Equals(HP1UpDown1)) || (sender.Equals(HP1Choice)))
            {
                dspNum = 1;
            }
            else if ((sender.Equals(HP2UpDown1)) || (sender.Equals(HP2Choice)))
            {
                dspNum = 2;
            }

            unsafe
            {
                a = Module1.GetProcessorInterface()->sr;
                // The high-pass setters receive the sample rate as an int, truncated from the
                // interface value.
                var sr = (int)a;
                if (dspNum == 1)
                {
                    // The cutoff goes to the setters in rad/s (Hz × 2π), as it does for the
                    // low-pass.
                    hpfc = (double)HP1UpDown1.Value * (2 * Math.PI);
                    // A cutoff of exactly 0 resets the high-pass state. If the type text matches
                    // no choice, the stored filter is left unchanged.
                    if (HP1UpDown1.Value == (decimal)0.0) Module1.ResetFilterState(&Module1.GetProcessorInterface()->highPass1);
                    else if ("1st Order" == HP1Choice.Text) Module1.SetFirstOrderHighPass(&Module1.GetProcessorInterface()->highPass1, sr, hpfc);
                    else if ("12dB But" == HP1Choice.Text) Module1.SetSecondOrderHighPass(&Module1.GetProcessorInterface()->highPass1, sr, hpfc);
                    else if ("24dB LR" == HP1Choice.Text) Module1.SetLinkwitzHighPass(&Module1.GetProcessorInterface()->highPass1, sr, hpfc);
                    // In Stereo mode, channel 2's high-pass controls are set to match channel 1's.
                    if (Stereo_Mono.Text == "Stereo")
                    {
                        HP2UpDown1.Value = HP1UpDown1.Value;
                        HP2Choice.Text = HP1Choice.Text;
                    }
                }
                else if (dspNum == 2)
                {
                    // Channel 2 mirror, writing highPass2. In Stereo mode it copies back onto
                    // channel 1's controls.
                    hpfc = (double)HP2UpDown1.Value * (2 * Math.PI);
                    if (HP2UpDown1.Value == (decimal)0.0) Module1.ResetFilterState(&Module1.GetProcessorInterface()->highPass2);
                    else if ("1st Order" == HP2Choice.Text) Module1.SetFirstOrderHighPass(&Module1.GetProcessorInterface()->highPass2, sr, hpfc);
                    else if ("12dB But" == HP2Choice.Text) Module1.SetSecondOrderHighPass(&Module1.GetProcessorInterface()->highPass2, sr, hpfc);
                    else if ("24dB LR" == HP2Choice.Text) Module1.SetLinkwitzHighPass(&Module1.GetProcessorInterface()->highPass2, sr, hpfc);
                    if (Stereo_Mono.Text == "Stereo")
                    {
                        HP1UpDown1.Value = HP2UpDown1.Value;
                        HP1Choice.Text = HP2Choice.Text;
                    }
                }
                if (dspNum == 1)
                {
                    // The response is computed in Hz, to match the plot's frequency axis.
                    hpfc = (double)HP1UpDown1.Value;
                    if (HP1UpDown1.Value == (decimal)0.0)
                    {
                        // At a cutoff of 0, the whole curve table is set to 0 dB, so the high-pass
                        // drops out of the sum.
                        for (j = 0; j <= 2732; j += 4)
                        {
                            TabHPFilter1[j / 4] = 0;
                        }
                    }
                    else for (j = 1; j <= 684; j++)
                        {
                            a = Math.Pow(10, (double)j / freqCoef) * 10.0;
                            if ("1st Order" == HP1Choice.Text)
                            {
                                // First-order high-pass magnitude (f/fc)/√(1 + (f/fc)²). For f =
                                // fc this is 0.707, about −3 dB, which becomes −26 px.
                                mCS = a / (Math.Pow((a * a) / (hpfc * hpfc) + 1.0, 0.5) * hpfc);
                            }
                            else if ("12dB But" == HP1Choice.Text)
                            {
                                // Second-order Butterworth high-pass magnitude (f/fc)²/√(1 +
                                // (f/fc)⁴). At f = fc this is about −3 dB, and it rises at 12 dB
                                // per octave below fc.
                                mCS = ((Math.Pow(a / hpfc, 4) + 1));
                                mCS = (a * a) / ((Math.Pow(mCS, 0.5) * (hpfc * hpfc)));
                            }
                            else if ("24dB LR" == HP1Choice.Text)
                            {
                                // The 24 dB option squares the Butterworth high-pass, which gives
                                // −6 dB (−52 px) at fc.
                                mCS = ((Math.Pow(a / hpfc, 4) + 1));
                                mCS = (a * a) / ((Math.Pow(mCS, 0.5) * (hpfc * hpfc)));
                                mCS = mCS * mCS;
                            }
                            // dB are converted to pixels at 26 px per 3 dB, as for the low-pass
                            // table, so both tables can be added directly in BodeDiagram_Make.
                            mCS = Math.Log10(mCS) * 20;
                            mCS = (double)dBCoef * mCS / 3;
                            TabHPFilter1[j - 1] = (int)mCS;
                        }
                    // The curve is summed first and then drawn, so that the plot shows the new
                    // high-pass setting.
                    BodeDiagram_Make(dspNum);
                    BodeDiagram_Show(dspNum);
                }
                else if (dspNum == 2)
                {
                    // Channel 2 curve, filled into TabHPFilter2 with the same formulas and then
                    // summed and drawn for output 2.
                    hpfc = (double)HP2UpDown1.Value;
                    if (HP2UpDown1.Value == (decimal)0.0)
                    {
                        for (i = 0; i <= 2732; i += 4)
                        {
                            TabHPFilter2[i / 4] = 0;
                        }
                    }
                    else for (i = 1; i <= 684; i++)
                        {
                            a = Math.Pow(10, (double)i / freqCoef) * 10.0;
                            if ("1st Order" == HP2Choice.Text)
                            {
                                mCS = a / (Math.Pow((a * a) / (hpfc * hpfc) + 1.0, 0.5) * hpfc);
                            }
                            else if ("12dB But" == HP2Choice.Text)
                            {
                                mCS = ((Math.Pow(a / hpfc, 4) + 1));
                                mCS = (a * a) / ((Math.Pow(mCS, 0.5) * (hpfc * hpfc)));
                            }
                            else if ("24dB LR" == HP2Choice.Text)
                            {
                                mCS = ((Math.Pow(a / hpfc, 4) + 1));
                                mCS = (a * a) / ((Math.Pow(mCS, 0.5) * (hpfc * hpfc)));
                                mCS = mCS * mCS;
                            }
                            mCS = Math.Log10(mCS) * 20;
                            mCS = (double)dBCoef * mCS / 3;
                            TabHPFilter2[i - 1] = (int)mCS;
                        }
                    BodeDiagram_Make(dspNum);
                    BodeDiagram_Show(dspNum);
                }
            }
        }

    }
}
