/*
 * Turns the high-shelf, low-shelf and EQ1 to EQ5 peaking-band controls of a two-channel form into
 * filter settings and plotted response curves. Each handler picks channel 1 or 2 from the sender
 * control and converts the frequency from Hz to rad/s. It derives either two corner frequencies or
 * two Q values from the gain and bandwidth. It writes them through Module1 into a Filter at a
 * fixed byte offset inside the processor interface, or resets that Filter when the frequency is
 * zero. In stereo mode it copies the edited values onto the other channel's controls, then fills a
 * 684-entry table of scaled decibels and calls BodeDiagram_Make and BodeDiagram_Show for that
 * channel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProcessorInterfaceApp
{
    /// Description résumée de Form1.
    public partial class Form1 : System.Windows.Forms.Form
    {
	/**** START of HIGH SHELF section ****/

	private unsafe void HighShelf_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, gama,
		  salry, salrx,
		  vx, vy;
	  // fx selects the channel: 1 for the first frequency/gain pair, 2 for the second pair. It
	  // stays 0 for any other sender, in which case no filter is written and no curve is redrawn.
	  uint fx=0;

	  if ((object.ReferenceEquals(sender, HSUpDownFreq1))||(object.ReferenceEquals(sender, HSUpDownGain1))) {
	    fx=1;
	  } else if((object.ReferenceEquals(sender, HSUpDownFreq2))||(object.ReferenceEquals(sender, HSUpDownGain2))) {
	    fx=2;
	  }
	  // Zeroing pulsa and vx gives them definite values for an unrecognised sender. That sender
	  // then falls through to the flat branch below.
	  pulsa=0;
	  vx=0;
	  if (fx==1) {
	    pulsa = ((double)(HSUpDownFreq1.Value) * (2 * Math.PI));
	    vx = (double)(HSUpDownGain1.Value);
	  } else if (fx==2) {
	    pulsa = ((double)(HSUpDownFreq2.Value) * (2 * Math.PI));
	    vx = (double)(HSUpDownGain2.Value);
	  }

double           vol;

	   // alfa carries the sample rate only as far as the filter setter; the plotting loop later
	   // reuses the variable for magnitudes.
	   alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    // The gain is truncated to int for this test, so any gain strictly between -1 and +1 dB
	    // takes the flat branch and both corners stay at pulsa.
	    if ((int)vx > 0)
	      {
		// For a boost the upper corner stays at pulsa and the lower corner drops to about pulsa /
		// vol while pulsa is far below 1e9. Example: 6 dB at 1000 Hz gives pulsa ≈ 6283.2, vol ≈
		// 1.995, gama ≈ 3.98 and salrx ≈ 3149.5.
		salry = pulsa;
		vol = Math.Pow(10,(vx / 20));
		gama = vol * vol;
		salrx = 1000000000 / Math.Pow( (gama)*(1000000000)*(1000000000)/(pulsa*pulsa) + (gama) - (1) , 0.5);
	      }
	    else if ((int)vx < 0)
	     {
		// For a cut the roles swap: salrx stays at pulsa and salry drops to about pulsa / vol. vol
		// is computed from the magnitude of the gain, so it is again above 1.
		salrx = pulsa;
		vol = Math.Pow(10,(vx/-20));
		gama = vol * vol;
		salry = 1000000000 / Math.Pow( (gama)*(1000000000)*(1000000000)/(pulsa*pulsa) + (gama) + (1) , 0.5);
	    }
	    else
	    {
		// Equal corners cancel in the response, giving a flat curve.
		salry = pulsa;
		salrx = pulsa;
	    }


	  // The two high-shelf Filters sit 144 bytes apart, at 9000 and 9144. A frequency of zero
	  // clears the Filter's state instead of configuring it.
	  if (fx==1) {
	    if (HSUpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9000)); else
	    Module1.SetBandPass ((Filter*)((byte*)Module1.GetProcessorInterface() + 9000),alfa,salrx,salry);
	    // Stereo mode copies this channel's frequency and gain onto the other channel's controls.
	    // NumericUpDown raises ValueChanged only when the value really changes, so if those
	    // controls also feed this handler, the mirrored pass copies back equal values and stops.
	    if (Stereo_Mono.Text=="Stereo") {
	      HSUpDownFreq2.Value = HSUpDownFreq1.Value;
	      HSUpDownGain2.Value = HSUpDownGain1.Value;
	    }
	  } else if (fx==2) {
	    if (HSUpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9144)); else
	    Module1.SetBandPass ((Filter*)((byte*)Module1.GetProcessorInterface() + 9144),alfa,salrx,salry);
	    if (Stereo_Mono.Text=="Stereo") {
	      HSUpDownFreq1.Value = HSUpDownFreq2.Value;
	      HSUpDownGain1.Value = HSUpDownGain2.Value;
	    }
	  }
	  // The corners are converted back from rad/s to Hz to match the plotted frequencies: pulsa
	  // becomes the zero corner and vy the pole corner.
	  pulsa = salrx / (2 * Math.PI);
	  vy = salry / (2 * Math.PI);
	  if (fx==1) {
//	    factor de conversion : valor real = valor mostrado / 3
            // HighShelfFilter
	    for(int  i=1;i<685;i++)
	    {
	      // Plot points are spaced logarithmically from just above 10 Hz, with freqCoef points per
	      // decade. salrx now holds f squared.
	      salry = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      salrx = salry * salry;
	      // The ratio sqrt(1+(f/fx)²) / sqrt(1+(f/fy)²) is the magnitude of a first-order shelf.
	      // It is near 0 dB below both corners and near 20·log10(fy/fx) above them. In the 6 dB
	      // example fy/fx ≈ 1.995, so the curve tops out near +6 dB.
	      alfa = Math.Pow((salrx / (pulsa * pulsa)) +1 , 0.5);
	      gama = Math.Pow((salrx / (vy * vy)) +1, 0.5);

	      alfa = (alfa / gama);

	      alfa = Math.Log10(alfa) * 20;

	      // A zero frequency leaves the corners at zero, so the divisions give non-finite values;
	      // the point is forced to 0 dB instead.
	      if (HSUpDownFreq1.Value == (decimal)0.0) alfa = 0;
	      // Each of the 684 points lands at index i - 1 after scaling by dBCoef and dividing by 3.
	      // The int cast truncates toward zero.
	      TabHighShelfFilter1[i - 1] = ((int)((dBCoef * alfa) / 3));
	    }
	    // The table must be filled before the channel's diagram is rebuilt and shown.
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
//	    factor de conversion : valor real = valor mostrado / 3
            // HighShelfFilter
	    for(int  i=1;i<685;i++)
	    {
	      // Same computation as for channel 1, written into TabHighShelfFilter2 and drawn as
	      // diagram 2.
	      salry = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      salrx = salry * salry;
	      alfa = Math.Pow((salrx / (pulsa * pulsa)) +1 , 0.5);
	      gama = Math.Pow((salrx / (vy * vy)) +1, 0.5);

	      alfa = (alfa / gama);

	      alfa = Math.Log10(alfa) * 20;

	      if (HSUpDownFreq2.Value == (decimal)0.0) alfa = 0;
	      TabHighShelfFilter2[i - 1] = ((int)((dBCoef * alfa) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** END of HIGH SHELF section ****/

	/**** START of LOW SHELF section ****/

	private unsafe void LowShelf_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa,
		  salry, salrx,
		  vx, vy, VOLUMEN, resultW, gama;
	  // As in the high-shelf handler, fx stays 0 for an unknown sender, and then nothing is
	  // written or drawn.
	  uint fx=0;

	  if ((object.ReferenceEquals(sender, LSUpDownFreq1))||(object.ReferenceEquals(sender, LSUpDownGain1))) {
	    fx=1;
	  } else if((object.ReferenceEquals(sender, LSUpDownFreq2))||(object.ReferenceEquals(sender, LSUpDownGain2))) {
	    fx=2;
	  }
	  pulsa=0;
	  vx=0;
	  if (fx==1) {
	    pulsa = ((double)(LSUpDownFreq1.Value) * (2 * Math.PI));
            // The gain is negated so the shared shelf formulas produce a low shelf: a user boost
            // takes the cut branch below and a user cut takes the boost branch.
            vx = - (double)(LSUpDownGain1.Value);
	  } else if (fx==2) {
	    pulsa = ((double)(LSUpDownFreq2.Value) * (2 * Math.PI));
	    vx = - (double)(LSUpDownGain2.Value);
	  }

double              VOLUMEN2X;

	    // alfa carries the sample rate to SetBandPassGain; gains strictly between -1 and +1 dB are
	    // truncated to the flat branch.
	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    if ((int)vx > 0)
	    {
		salry = pulsa;
		VOLUMEN = Math.Pow(10,(vx / 20));
		gama = VOLUMEN * VOLUMEN;
		salrx = 1000000000 / Math.Pow( (gama)*(1000000000)*(1000000000)/(pulsa*pulsa) + (gama) - (1) , 0.5);
	    }
	    else if ((int)vx < 0)
	    {
		// Example: a +6 dB boost at 1000 Hz makes vx = -6, so salrx = 6283.2 and salry ≈ 3149.5.
		salrx = pulsa;
		VOLUMEN = Math.Pow(10,(vx/-20));
		gama = VOLUMEN * VOLUMEN;
		salry = 1000000000 / Math.Pow( (gama)*(1000000000)*(1000000000)/(pulsa*pulsa) + (gama) + (1) , 0.5);
	    }
	    else
	    {
		salry = pulsa;
		salrx = pulsa;
	    }
	    // VOLUMEN2X is the linear form of the user's gain, 10^(gain/20), about 1.995 for +6 dB. It
	    // is the extra gain argument of SetBandPassGain.
	    VOLUMEN2X = Math.Pow(10,(vx/-20));

	  if (fx==1) {
	    // The low-shelf Filters sit at 9288 and 9432, continuing the 144-byte spacing after the
	    // high-shelf pair. Zero frequency resets instead.
	    if (LSUpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9288)); else
	    Module1.SetBandPassGain ((Filter*)((byte*)Module1.GetProcessorInterface() + 9288),alfa,salrx,salry,VOLUMEN2X);
	    if (Stereo_Mono.Text=="Stereo") {
	      LSUpDownFreq2.Value = LSUpDownFreq1.Value;
	      LSUpDownGain2.Value = LSUpDownGain1.Value;
	    }
	  } else if (fx==2) {
	    if (LSUpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9432)); else
	    Module1.SetBandPassGain ((Filter*)((byte*)Module1.GetProcessorInterface() + 9432),alfa,salrx,salry,VOLUMEN2X);
	    if (Stereo_Mono.Text=="Stereo") {
	      LSUpDownFreq1.Value = LSUpDownFreq2.Value;
	      LSUpDownGain1.Value = LSUpDownGain2.Value;
	    }
	  }
	  // The corners are converted back to Hz for the plot.
	  pulsa = salrx / (2 * Math.PI);
	  vy = salry / (2 * Math.PI);
	  if (fx==1) {
//	    factor de conversion : valor real = valor mostrado / 3
            // LowShelfFilter
	    for(int i=1;i<685;i++)
	    {
	      salry = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      salrx = salry * salry;
	      alfa = Math.Pow((salrx / (pulsa * pulsa)) +1 , 0.5);
	      resultW = Math.Pow((salrx / (vy * vy)) +1, 0.5);

	      alfa = (alfa / resultW);

	      // Subtracting vx adds the user's gain back. For +6 dB the bare ratio runs from 0 dB at
	      // low frequency to about -6 dB at high frequency, so the plotted curve runs from about
	      // +6 dB down to 0 dB.
	      alfa = (Math.Log10(alfa) *20) - vx;

	      // Zero frequency forces the flat curve, as the corners are zero.
	      if (LSUpDownFreq1.Value == (decimal)0.0) alfa = 0;
	      TabLowShelfFilter1[i - 1] = ((int)((dBCoef * alfa) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
//	    factor de conversion : valor real = valor mostrado / 3
            // LowShelfFilter
	    for(int i=1;i<685;i++)
	    {
	      // Same computation as for channel 1, written into TabLowShelfFilter2 and drawn as
	      // diagram 2.
	      salry = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      salrx = salry * salry;
	      alfa = Math.Pow((salrx / (pulsa * pulsa)) +1 , 0.5);
	      resultW = Math.Pow((salrx / (vy * vy)) +1, 0.5);

	      alfa = (alfa / resultW);

	      alfa = (Math.Log10(alfa) *20) - vx;
	      if (LSUpDownFreq2.Value == (decimal)0.0) alfa = 0;
	      TabLowShelfFilter2[i - 1] = ((int)((dBCoef * alfa) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** END of LOW SHELF section ****/

/**** START of EQUALIZER section ****/

	/**** EQ1 section ****/
	private unsafe void EQ1_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, bw,
		  gamaW,  gaixt,  gaixu,
		  salry, salrx,
		  gama, valc, valcd,  vary, vary1, varu, vary2, vary3;
	  uint fx=0;

	  // Any of the first channel's three controls gives fx = 1. Otherwise fx = 2 only for a
	  // second-channel control, and any other sender leaves fx = 0 and skips everything.
	  if (!object.ReferenceEquals(sender, EQ1UpDownFreq1) && !object.ReferenceEquals(sender, EQ1UpDownGain1) && !object.ReferenceEquals(sender, EQ1UpDownBW1))
	  {
		if (object.ReferenceEquals(sender, EQ1UpDownFreq2) || object.ReferenceEquals(sender, EQ1UpDownGain2) || object.ReferenceEquals(sender, EQ1UpDownBW2))
		  fx=2;
	  }
	  else
		fx=1;
	  if (fx==1)
	  {
	    pulsa = ((double)(EQ1UpDownFreq1.Value) * (2 * Math.PI));
	    vary  = (double)(EQ1UpDownGain1.Value);
	    bw = (double)(EQ1UpDownBW1.Value);



   double l;


	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    // gaixu is the Q for a bandwidth of bw octaves, sqrt(2^bw) / (2^bw − 1): one octave gives
	    // about 1.414. A bandwidth of zero makes the denominator zero and the Q infinite.
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    gaixu = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    // The Q is split by the gain so that salry / salrx = 10^(g/20), the linear gain. Example:
	    // 6 dB over one octave gives salrx ≈ 1.001 and salry ≈ 1.998.
	    salrx = Math.Pow(10,(vary / -40)) * gaixu;
	    salry = Math.Pow(10,(vary / 40)) * gaixu;

	    // EQ1's Filters sit at 9576 and 9720. SetPeakingEq receives the centre in rad/s, while the
	    // plot below works in Hz.
	    if (EQ1UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9576)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 9576),alfa,pulsa,salrx, salry);
	    // Stereo copying includes the bandwidth, so both channels end with identical settings.
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ1UpDownFreq2.Value = EQ1UpDownFreq1.Value;
	      EQ1UpDownGain2.Value = EQ1UpDownGain1.Value;
	      EQ1UpDownBW2.Value = EQ1UpDownBW1.Value;
	    }
	    // l is the centre frequency in Hz for the plot.
	    l = (double)(EQ1UpDownFreq1.Value);

	    for(int i=1;i<685;i++)
	    {
	      gamaW = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      // gama = (f/f0)² and valc = (1 − gama)², so each root is the magnitude of s² + s·w0/Q +
	      // w0² at s = j·2πf, divided by w0². Their ratio is the peaking response. At the centre
	      // valc is 0 and the ratio is salry / salrx, so the 6 dB example peaks at about 1.996, or
	      // 6 dB.
	      gama = (gamaW * gamaW) / (l * l);
	      valc = ((1) - ((gama) * (2)) + ((gama) * (gama)));
	      gama = Math.Pow(gama / (salrx * salrx) + valc, 0.5) / Math.Pow(gama / (salry * salry) + valc, 0.5);
	      gama = Math.Log10(gama) * 20;
	      // A zero centre frequency would divide by zero above, so the curve is forced flat.
	      if (EQ1UpDownFreq1.Value == (decimal)0.0) gama = 0;
	      TabEQ1_1[i - 1] = ((int)((dBCoef * gama) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
	    // Channel 2 repeats the calculation with valcd, xsd and dwd in place of gaixu, salrx and
	    // salry.
	    pulsa = ((double)(EQ1UpDownFreq2.Value) * (2 * Math.PI));
	    vary  = (double)(EQ1UpDownGain2.Value);
	    bw    = (double)(EQ1UpDownBW2.Value);



   double xsd;
   double dwd;


	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    valcd = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    xsd = Math.Pow(10,(vary / -40)) * valcd;
	    dwd = Math.Pow(10,(vary / 40)) * valcd;

	    // The second EQ1 Filter is 144 bytes after the first.
	    if (EQ1UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9720)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 9720),alfa,pulsa,xsd, dwd);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ1UpDownFreq1.Value = EQ1UpDownFreq2.Value;
	      EQ1UpDownGain1.Value = EQ1UpDownGain2.Value;
	      EQ1UpDownBW1.Value = EQ1UpDownBW2.Value;
	    }
	    // vary now holds the centre frequency in Hz rather than the gain.
	    vary = (double)(EQ1UpDownFreq2.Value);
	    for(int i=1;i<685;i++)
	    {
	      // Same peaking magnitude as for channel 1, stored in TabEQ1_2 and drawn as diagram 2.
	      vary3 = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      vary1 = (vary3 * vary3) / (vary * vary);
	      vary2 = ((1) - ((vary1) * (2)) + ((vary1) * (vary1)));

	      vary3 = Math.Pow((vary1 / (xsd * xsd) + (vary2)), 0.5) / Math.Pow((vary1 / (dwd * dwd) + (vary2)), 0.5);
	      varu = (Math.Log10(vary3) *20);
	      if (EQ1UpDownFreq2.Value == (decimal)0.0) varu = 0;
	      TabEQ1_2[i - 1] = ((int)((dBCoef * varu) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** EQ2 section ****/
	private unsafe void EQ2_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, bw,
		  x, x1;
	  double
		  gamaW,  gaixt,  gaixu,
		  xxs, salry, salrx,
		  gama,
		  valc, valcd,  vary,
		  salry1,
		  vd, vd1, vd2, vd3;

	  uint fx=0;

	  // Channel selection is the same as in EQ1_Changed.
	  if (!object.ReferenceEquals(sender, EQ2UpDownFreq1) && !object.ReferenceEquals(sender, EQ2UpDownGain1) && !object.ReferenceEquals(sender, EQ2UpDownBW1))
	  {
		if (object.ReferenceEquals(sender, EQ2UpDownFreq2) || object.ReferenceEquals(sender, EQ2UpDownGain2) || object.ReferenceEquals(sender, EQ2UpDownBW2))
		  fx=2;
	  }
	  else
		fx=1;
	  if (fx==1)
	  {
	    // EQ2 repeats the EQ1 calculation on its own controls and tables.
	    pulsa = ((double)(EQ2UpDownFreq1.Value) * (2 * Math.PI));
	    vary  = (double)(EQ2UpDownGain1.Value);
	    bw    = (double)(EQ2UpDownBW1.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    gaixu = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    salrx = Math.Pow(10,(vary / -40)) * gaixu;
	    salry = Math.Pow(10,(vary / 40)) * gaixu;

	    // EQ2's Filters sit at 9864 and 10008. Zero frequency resets instead of configuring.
	    if (EQ2UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 9864)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 9864),alfa,pulsa,salrx, salry);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ2UpDownFreq2.Value = EQ2UpDownFreq1.Value;
	      EQ2UpDownGain2.Value = EQ2UpDownGain1.Value;
	      EQ2UpDownBW2.Value = EQ2UpDownBW1.Value;
	    }
	    // xxs is the centre in Hz; the loop evaluates the same peaking magnitude as EQ1.
	    xxs = (double)(EQ2UpDownFreq1.Value);
	    for(int i=1;i<685;i++)
	    {
	      gamaW = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      gama = (gamaW * gamaW) / (xxs * xxs);
	      valc = ((1) - ((gama) * (2)) + ((gama) * (gama)));
	      gama = Math.Pow(gama / (salrx * salrx) + valc, 0.5) / Math.Pow(gama / (salry * salry) + valc, 0.5);
	      gama = Math.Log10(gama) * 20;
	      if (EQ2UpDownFreq1.Value == (decimal)0.0) gama = 0;
	      TabEQ2_1[i - 1] = ((int)((dBCoef * gama) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
	    pulsa = ((double)(EQ2UpDownFreq2.Value) * (2 * Math.PI));
	    vary  = (double)(EQ2UpDownGain2.Value);
	    bw    = (double)(EQ2UpDownBW2.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    valcd = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    x = Math.Pow(10,(vary / -40)) * valcd;
	    x1 = Math.Pow(10,(vary / 40)) * valcd;

	    // The second-channel EQ2 Filter is at 10008, 144 bytes after the first.
	    if (EQ2UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10008)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10008),alfa,pulsa,x, x1);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ2UpDownFreq1.Value = EQ2UpDownFreq2.Value;
	      EQ2UpDownGain1.Value = EQ2UpDownGain2.Value;
	      EQ2UpDownBW1.Value = EQ2UpDownBW2.Value;
	    }
	    // vary is reused as the centre frequency in Hz before the loop.
	    vary = (double)(EQ2UpDownFreq2.Value);
	    for(int i=1;i<685;i++)
	    {
	      salry1 = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      vd1 = (salry1 * salry1) / (vary * vary);
	      vd2 = ((1) - ((vd1) * (2)) + ((vd1) * (vd1)));

	      vd3 = Math.Pow((vd1 / (x * x) + (vd2)), 0.5) / Math.Pow((vd1 / (x1 * x1) + (vd2)), 0.5);
	      vd = (Math.Log10(vd3) *20);
	      if (EQ2UpDownFreq2.Value == (decimal)0.0) vd = 0;
	      TabEQ2_2[i - 1] = ((int)((dBCoef * vd) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** EQ3 section ****/
	private unsafe void EQ3_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, bw,
		  x, x1;
	  double
		  gamaW,  gaixt,  gaixu,
		  xxs, salry, salrx,
		  gama,
		  valc, valcd,  vary,
		  salry1,
		  vd, vd1, vd2, vd3;

	  uint fx=0;

	  // Same channel selection as the other peaking bands.
	  if (!object.ReferenceEquals(sender, EQ3UpDownFreq1) && !object.ReferenceEquals(sender, EQ3UpDownGain1) && !object.ReferenceEquals(sender, EQ3UpDownBW1))
	  {
		if (object.ReferenceEquals(sender, EQ3UpDownFreq2) || object.ReferenceEquals(sender, EQ3UpDownGain2) || object.ReferenceEquals(sender, EQ3UpDownBW2))
		  fx=2;
	  }
	  else
		fx=1;
	  if (fx==1)
	  {
	    // EQ3 repeats the EQ1 calculation on its own controls and tables.
	    pulsa = ((double)(EQ3UpDownFreq1.Value) * (2 * Math.PI));
	    vary  = (double)(EQ3UpDownGain1.Value);
	    bw    = (double)(EQ3UpDownBW1.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    gaixu = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    salrx = Math.Pow(10,(vary / -40)) * gaixu;
	    salry = Math.Pow(10,(vary / 40)) * gaixu;

	    // EQ3's Filters sit at 10152 and 10296.
	    if (EQ3UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10152)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10152),alfa,pulsa,salrx, salry);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ3UpDownFreq2.Value = EQ3UpDownFreq1.Value;
	      EQ3UpDownGain2.Value = EQ3UpDownGain1.Value;
	      EQ3UpDownBW2.Value = EQ3UpDownBW1.Value;
	    }
	    xxs = (double)(EQ3UpDownFreq1.Value);
	    for(int i=1;i<685;i++)
	    {
	      gamaW = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      gama = (gamaW * gamaW) / (xxs * xxs);
	      valc = ((1) - ((gama) * (2)) + ((gama) * (gama)));
	      gama = Math.Pow(gama / (salrx * salrx) + valc, 0.5) / Math.Pow(gama / (salry * salry) + valc, 0.5);
	      gama = Math.Log10(gama) * 20;
	      if (EQ3UpDownFreq1.Value == (decimal)0.0) gama = 0;
	      TabEQ3_1[i - 1] = ((int)((dBCoef * gama) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
	    pulsa = ((double)(EQ3UpDownFreq2.Value) * (2 * Math.PI));
	    vary  = (double)(EQ3UpDownGain2.Value);
	    bw    = (double)(EQ3UpDownBW2.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    valcd = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    x = Math.Pow(10,(vary / -40)) * valcd;
	    x1 = Math.Pow(10,(vary / 40)) * valcd;

	    // The second-channel EQ3 Filter is at 10296.
	    if (EQ3UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10296)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10296),alfa,pulsa,x, x1);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ3UpDownFreq1.Value = EQ3UpDownFreq2.Value;
	      EQ3UpDownGain1.Value = EQ3UpDownGain2.Value;
	      EQ3UpDownBW1.Value = EQ3UpDownBW2.Value;
	    }
	    // vary is reused as the centre frequency in Hz.
	    vary = (double)(EQ3UpDownFreq2.Value);
	    for(int i=1;i<685;i++)
	    {
	      salry1 = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      vd1 = (salry1 * salry1) / (vary * vary);
	      vd2 = ((1) - ((vd1) * (2)) + ((vd1) * (vd1)));

	      vd3 = Math.Pow((vd1 / (x * x) + (vd2)), 0.5) / Math.Pow((vd1 / (x1 * x1) + (vd2)), 0.5);
	      vd = (Math.Log10(vd3) *20);
	      if (EQ3UpDownFreq2.Value == (decimal)0.0) vd = 0;
	      TabEQ3_2[i - 1] = ((int)((dBCoef * vd) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** EQ4 section ****/
	private unsafe void EQ4_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, bw,
		  x, x1;
	  double
		  gamaW,  gaixt,  gaixu,
		  xxs, salry, salrx,
		  gama,
		  valc, valcd,  vary,
		  salry1,
		  vd, vd1, vd2, vd3;

	  uint fx=0;

	  // Same channel selection as the other peaking bands.
	  if (!object.ReferenceEquals(sender, EQ4UpDownFreq1) && !object.ReferenceEquals(sender, EQ4UpDownGain1) && !object.ReferenceEquals(sender, EQ4UpDownBW1))
	  {
		if (object.ReferenceEquals(sender, EQ4UpDownFreq2) || object.ReferenceEquals(sender, EQ4UpDownGain2) || object.ReferenceEquals(sender, EQ4UpDownBW2))
		  fx=2;
	  }
	  else
		fx=1;
	  if (fx==1)
	  {
	    // EQ4 repeats the EQ1 calculation on its own controls and tables.
	    pulsa = ((double)(EQ4UpDownFreq1.Value) * (2 * Math.PI));
	    vary  = (double)(EQ4UpDownGain1.Value);
	    bw    = (double)(EQ4UpDownBW1.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    gaixu = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    salrx = Math.Pow(10,(vary / -40)) * gaixu;
	    salry = Math.Pow(10,(vary / 40)) * gaixu;

	    // EQ4's Filters sit at 10440 and 10584.
	    if (EQ4UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10440)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10440),alfa,pulsa,salrx, salry);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ4UpDownFreq2.Value = EQ4UpDownFreq1.Value;
	      EQ4UpDownGain2.Value = EQ4UpDownGain1.Value;
	      EQ4UpDownBW2.Value = EQ4UpDownBW1.Value;
	    }
	    xxs = (double)(EQ4UpDownFreq1.Value);
	    for(int i=1;i<685;i++)
	    {
	      gamaW = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      gama = (gamaW * gamaW) / (xxs * xxs);
	      valc = ((1) - ((gama) * (2)) + ((gama) * (gama)));
	      gama = Math.Pow(gama / (salrx * salrx) + valc, 0.5) / Math.Pow(gama / (salry * salry) + valc, 0.5);
	      gama = Math.Log10(gama) * 20;
	      if (EQ4UpDownFreq1.Value == (decimal)0.0) gama = 0;
	      TabEQ4_1[i - 1] = ((int)((dBCoef * gama) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
	    pulsa = ((double)(EQ4UpDownFreq2.Value) * (2 * Math.PI));
	    vary  = (double)(EQ4UpDownGain2.Value);
	    bw    = (double)(EQ4UpDownBW2.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    valcd = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    x = Math.Pow(10,(vary / -40)) * valcd;
	    x1 = Math.Pow(10,(vary / 40)) * valcd;

	    // The second-channel EQ4 Filter is at 10584.
	    if (EQ4UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10584)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10584),alfa,pulsa,x, x1);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ4UpDownFreq1.Value = EQ4UpDownFreq2.Value;
	      EQ4UpDownGain1.Value = EQ4UpDownGain2.Value;
	      EQ4UpDownBW1.Value = EQ4UpDownBW2.Value;
	    }
	    // vary is reused as the centre frequency in Hz.
	    vary = (double)(EQ4UpDownFreq2.Value);
	    for(int i=1;i<685;i++)
	    {
	      salry1 = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      vd1 = (salry1 * salry1) / (vary * vary);
	      vd2 = ((1) - ((vd1) * (2)) + ((vd1) * (vd1)));

	      vd3 = Math.Pow((vd1 / (x * x) + (vd2)), 0.5) / Math.Pow((vd1 / (x1 * x1) + (vd2)), 0.5);
	      vd = (Math.Log10(vd3) *20);
	      if (EQ4UpDownFreq2.Value == (decimal)0.0) vd = 0;
	      TabEQ4_2[i - 1] = ((int)((dBCoef * vd) / 3));
	    }
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
	/**** EQ5 section ****/
	private unsafe void EQ5_Changed(object sender, System.EventArgs e)
	{
	  double  pulsa,
		  alfa, bw,
		  x, x1;
	  double
		  gamaW,  gaixt,  gaixu,
		  xxs, salry, salrx,
		  gama,
		  valc, valcd,  vary,
		  salry1,
		  vd, vd1, vd2, vd3;

	  uint fx=0;

	  // Same channel selection as the other peaking bands.
	  if (!object.ReferenceEquals(sender, EQ5UpDownFreq1) && !object.ReferenceEquals(sender, EQ5UpDownGain1) && !object.ReferenceEquals(sender, EQ5UpDownBW1))
	  {
		if (object.ReferenceEquals(sender, EQ5UpDownFreq2) || object.ReferenceEquals(sender, EQ5UpDownGain2) || object.ReferenceEquals(sender, EQ5UpDownBW2))
		  fx=2;
	  }
	  else
		fx=1;
	  if (fx==1)
	  {
	    // EQ5 repeats the EQ1 calculation on its own controls and tables.
	    pulsa = ((double)(EQ5UpDownFreq1.Value) * (2 * Math.PI));
	    vary  = (double)(EQ5UpDownGain1.Value);
	    bw    = (double)(EQ5UpDownBW1.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    gaixu = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    salrx = Math.Pow(10,(vary / -40)) * gaixu;
	    salry = Math.Pow(10,(vary / 40)) * gaixu;

	    // EQ5's Filters sit at 10728 and 10872, the last of the 144-byte-spaced offsets used in
	    // this class.
	    if (EQ5UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10728)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10728),alfa,pulsa,salrx, salry);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ5UpDownFreq2.Value = EQ5UpDownFreq1.Value;
	      EQ5UpDownGain2.Value = EQ5UpDownGain1.Value;
	      EQ5UpDownBW2.Value = EQ5UpDownBW1.Value;
	    }
	    xxs = (double)(EQ5UpDownFreq1.Value);
	    for(int i=1;i<685;i++)
	    {
	      gamaW = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      gama = (gamaW * gamaW) / (xxs * xxs);
	      valc = ((1) - ((gama) * (2)) + ((gama) * (gama)));
	      gama = Math.Pow(gama / (salrx * salrx) + valc, 0.5) / Math.Pow(gama / (salry * salry) + valc, 0.5);
	      gama = Math.Log10(gama) * 20;
	      if (EQ5UpDownFreq1.Value == (decimal)0.0) gama = 0;
	      TabEQ5_1[i - 1] = ((int)((dBCoef * gama) / 3));
	    }
	    BodeDiagram_Make(1);
	    BodeDiagram_Show(1);
	  } else if (fx==2) {
	    pulsa = ((double)(EQ5UpDownFreq2.Value) * (2 * Math.PI));
	    vary  = (double)(EQ5UpDownGain2.Value);
	    bw    = (double)(EQ5UpDownBW2.Value);

	    alfa= Module1.GetProcessorInterface()->waveIo.sampleRate;
	    gaixt = Math.Pow( Math.Pow(2, bw), 0.5 );
	    valcd = (gaixt / (Math.Pow(2, bw) - 1)); /* calcular quality health */
	    x = Math.Pow(10,(vary / -40)) * valcd;
	    x1 = Math.Pow(10,(vary / 40)) * valcd;

	    // The second-channel EQ5 Filter is at 10872.
	    if (EQ5UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState((Filter*)((byte*)Module1.GetProcessorInterface() + 10872)); else
	    Module1.SetPeakingEq ((Filter*)((byte*)Module1.GetProcessorInterface() + 10872),alfa,pulsa,x, x1);
	    if (Stereo_Mono.Text=="Stereo") {
	      EQ5UpDownFreq1.Value = EQ5UpDownFreq2.Value;
	      EQ5UpDownGain1.Value = EQ5UpDownGain2.Value;
	      EQ5UpDownBW1.Value = EQ5UpDownBW2.Value;
	    }
	    // vary is reused as the centre frequency in Hz.
	    vary = (double)(EQ5UpDownFreq2.Value);
	    for(int i=1;i<685;i++)
	    {
	      salry1 = Math.Pow(10, ((double)(i) / freqCoef)) * 10;
	      vd1 = (salry1 * salry1) / (vary * vary);
	      vd2 = ((1) - ((vd1) * (2)) + ((vd1) * (vd1)));

	      vd3 = Math.Pow((vd1 / (x * x) + (vd2)), 0.5) / Math.Pow((vd1 / (x1 * x1) + (vd2)), 0.5);
	      vd = (Math.Log10(vd3) *20);
	      if (EQ5UpDownFreq2.Value == (decimal)0.0) vd = 0;
	      TabEQ5_2[i - 1] = ((int)((dBCoef * vd) / 3));
	    }
	    // Diagram 2 is rebuilt from every channel-2 table, including the TabEQ5_2 just filled.
	    BodeDiagram_Make(2);
	    BodeDiagram_Show(2);
	  }
	}
  }

}
