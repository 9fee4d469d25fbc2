/*
 * Event handlers and setup code for the two-output audio processor form, all working on the native
 * processor interface returned by Module1.GetProcessorInterface(). Changing an EQ6 control
 * recomputes that output's peaking filter in the interface's waveIo filter array and redraws the
 * matching Bode curve. The mono/stereo button links the two outputs: when switching to stereo it
 * copies every setting one way, and while stereo, edits to the EQ6 controls on one output are
 * copied to the other. The form's settings can be written to an XML preset file and read back into
 * the controls. Setup code reads the port names and sample rates into text boxes and creates the
 * drawing surfaces and brushes.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Collections;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.InteropServices;

namespace ProcessorInterfaceApp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared ValueChanged handler for the six EQ6 controls of both outputs; the sender decides
		/// which filter and which response table are rebuilt.
		/// </summary>
		private unsafe void EQ6_Changed(object sender, EventArgs e)
		{
	
			// Output 1 branch: any of its frequency, gain or bandwidth controls writes filter slot
			// 3 and the TabEQ6_1 table.
			if (object.ReferenceEquals (sender, EQ6UpDownFreq1) || object.ReferenceEquals (sender, EQ6UpDownGain1) || object.ReferenceEquals (sender, EQ6UpDownBW1))
			{
			  // Frequency is entered in Hz and passed on in radians per second, so 1000 Hz becomes
			  // about 6283.2.
			  double EQfreq2 = (double)EQ6UpDownFreq1.Value*2.0*Math.PI; 
			  double EQGaindB2 = (double)EQ6UpDownGain1.Value;
			  double EQNoctave2 = (double)EQ6UpDownBW1.Value;
              uint sampleRate = Module1.GetProcessorInterface()->waveIo.sampleRate;
              // Turns the bandwidth in octaves N into Q = sqrt(2^N) / (2^N - 1); for N = 1 this
              // gives 1.414 / 1 = 1.414. A bandwidth of 0 makes the divisor 0 and Q infinite.
              double Q2 = Math.Pow(Math.Pow(2,EQNoctave2),0.5 ) / (Math.Pow(2,EQNoctave2)-1);
              // The gain splits Q into two factors: alpha = Q·10^(-G/40) and beta = Q·10^(G/40).
              // For G = 6 dB and Q = 1.414, alpha ≈ 1.00 and beta ≈ 2.00.
              double alpha2 = Math.Pow(10, EQGaindB2 / -40) * Q2;
              double beta2 = Math.Pow(10, EQGaindB2 / 40) * Q2;
              // A frequency of 0 turns the band off by resetting the filter state instead of
              // setting peaking coefficients.
              if (EQ6UpDownFreq1.Value == (decimal)0.0) Module1.ResetFilterState(&Module1.GetProcessorInterface()->waveIo.filter[3]); else
              Module1.SetPeakingEq(&Module1.GetProcessorInterface()->waveIo.filter[3], sampleRate, EQfreq2, alpha2, beta2);

              // In stereo mode the same values are pushed to the output 2 controls so both
              // channels stay identical. The Stereo_Mono text is the only record of the mode.
              if ((Stereo_Mono.Text == "Stereo"))
			{
				EQ6UpDownFreq2.Value = EQ6UpDownFreq1.Value;
				EQ6UpDownGain2.Value = EQ6UpDownGain1.Value;
				EQ6UpDownBW2.Value =EQ6UpDownBW1.Value;
			}
				//code calcul bode	
			double wc, H, T2,yn, T3,T1 ;
			int n;
			// Same formulas as alpha2 and beta2, recomputed for the plot.
			double alpha = Math.Pow(10.0, EQGaindB2 / -40) * Q2;
			double beta = Math.Pow(10.0, EQGaindB2 / 40) * Q2;

			wc=(double)EQ6UpDownFreq1.Value;
			double wc2=wc*wc;
			double alphaSquared=alpha*alpha;
			double betaSquared=beta*beta;
			
			
			// Fills 684 points, at indexes 0 to 683, of the response curve used by
			// BodeDiagram_Make.
			for (n=1; n<= 684; n++)
			{
				// Plot frequency in Hz, spaced logarithmically from about 10 Hz upward; freqCoef
				// sets how many points make one decade.
				T3 = Math.Pow(10.0,(double)n /freqCoef) * 10;
				// H is the squared ratio of plot frequency to centre frequency, and T1 = (1 -
				// H)^2.
				H=T3*T3/wc2;
				T1 =  1 - 2*H + H*H ;

				// Magnitude of the peaking response. At the centre frequency H = 1 and T1 = 0, so
				// T2 = beta/alpha = 10^(G/20) and yn comes out as exactly G dB. Far from the
				// centre, T1 outweighs the other terms, so T2 tends to 1 and yn to 0 dB.
				T2 = Math.Pow( H  / alphaSquared + T1, 0.5 )/Math.Pow( H  / betaSquared + T1, 0.5 );
                yn =  Math.Log10(T2) * 20;
				
				// With the band off, wc2 is 0 and H is infinite, so the curve is forced flat at 0
				// dB.
				if (EQ6UpDownFreq1.Value == (decimal)0.0) yn = 0;
				// Converts dB to a whole-number plot offset: the value times dBCoef, divided by 3.
				// The fractional part is truncated.
				TabEQ6_1[n - 1]=(int) (dBCoef * yn /3);
			}	
			// Rebuilds and then draws the Bode graph for output 1 from the updated table.
			BodeDiagram_Make(1);
			BodeDiagram_Show(1);
				
		}
		else if (object.ReferenceEquals (sender, EQ6UpDownFreq2) || object.ReferenceEquals (sender, EQ6UpDownGain2) || object.ReferenceEquals (sender, EQ6UpDownBW2))			 
		{
			  // Output 2 branch: the same steps as above, but it writes filter slot 4 and TabEQ6_2
			  // and plots in graph 2.
			  double EQfreq2 = (double)EQ6UpDownFreq2.Value*2.0*Math.PI; 
			  double EQGaindB2 = (double)EQ6UpDownGain2.Value;
			  double EQNoctave2 = (double)EQ6UpDownBW2.Value;
              uint sampleRate = Module1.GetProcessorInterface()->waveIo.sampleRate;
              double Q2 = Math.Pow(Math.Pow(2, EQNoctave2), 0.5) / (Math.Pow(2, EQNoctave2) - 1);
              double alpha2 = Math.Pow(10, EQGaindB2 / -40) * Q2; 
              double beta2 = Math.Pow(10, EQGaindB2 / 40) * Q2;
              // Filter slot 4 belongs to output 2; slot 3 belongs to output 1.
              if (EQ6UpDownFreq2.Value == (decimal)0.0) Module1.ResetFilterState(&Module1.GetProcessorInterface()->waveIo.filter[4]); else
              Module1.SetPeakingEq(&Module1.GetProcessorInterface()->waveIo.filter[4], sampleRate, EQfreq2, alpha2, beta2);

          // In stereo mode the output 2 values are mirrored back to the output 1 controls.
          if ((Stereo_Mono.Text == "Stereo"))
			{
				EQ6UpDownFreq1.Value = EQ6UpDownFreq2.Value;
				EQ6UpDownGain1.Value = EQ6UpDownGain2.Value;
				EQ6UpDownBW1.Value =EQ6UpDownBW2.Value;
			}
				//code calcul bode	
			double wc, H, T2,yn, T3,T1 ;
			int n;

			// This curve is built from alpha2 and beta2 directly; it uses the same formula as
			// output 1.
			wc=(double)EQ6UpDownFreq2.Value;
			double wc2=wc*wc;
			double alphaSquared=alpha2*alpha2;
			double betaSquared=beta2*beta2;
			
			
			for (n=1; n<= 684; n++)
			{
				T3 = Math.Pow(10.0,(double)n /freqCoef) * 10;
				H=T3*T3/wc2;
				T1 =  1 - 2*H + H*H ;

				T2 = Math.Pow( H  / alphaSquared + T1, 0.5 )/Math.Pow( H  / betaSquared + T1, 0.5 );

                yn =  Math.Log10(T2) * 20;
				if (EQ6UpDownFreq2.Value == (decimal)0.0) yn = 0;
				TabEQ6_2[n - 1]=(int) (dBCoef * yn/ 3);
			}		
			BodeDiagram_Make(2);
			BodeDiagram_Show(2);
		}
		}
		
		/// <summary>
		/// Fills the port information boxes and creates the graphics surfaces and brushes that the
		/// vumeter and Bode drawing code use later.
		/// </summary>
		private unsafe void Init()
		{
            // The interface holds the input list as a GCHandle in IntPtr form. The handle is
            // converted back to reach the managed ArrayList, and inputPort is used as the index
            // into it.
            ArrayList inputs = (ArrayList)GCHandle.FromIntPtr(new IntPtr(Module1.GetProcessorInterface()->inputList)).Target;
            ConverterAudio inputPort1 = (ConverterAudio)inputs[Module1.GetProcessorInterface()->inputPort];

            textBoxInAB.Text =  inputPort1.Name;
            // Shows the sample rate with an "Hz" suffix, for example "48000Hz".
            textBoxFeInAB.Text = inputPort1.sampleRate + "Hz";

            ArrayList outputs = (ArrayList)GCHandle.FromIntPtr(new IntPtr(Module1.GetProcessorInterface()->outputList)).Target;
            ConverterAudio outputPort1 = (ConverterAudio)outputs[Module1.GetProcessorInterface()->outputPort];

            textBoxOut12.Text =  outputPort1.Name;
            textBoxFeOut12.Text = outputPort1.sampleRate + "Hz";
		
			//initialisation vumeter
			MemOut2 = 356;
			// All four vumeter memory values start at the same value, 356.
			MemOut1 = 356;
			MeminB =356;
			MeminA =356;
			// CreateGraphics binds the Graphics object to the control's current window, so this
			// needs the vumeter control to already have a handle.
			GraphicVuMeter = vumeter.CreateGraphics();
			BackGroundVuMeter = new SolidBrush(Color.DimGray);
			SolidBrushGreen = new SolidBrush(Color.Green);
			SolidBrushForestGreen = new SolidBrush(Color.ForestGreen);
			SolidBrushLimeGreen = new SolidBrush(Color.LimeGreen);
			SolidBrushLime = new SolidBrush(Color.Lime);
			SolidBrushChartreuse = new SolidBrush(Color.Chartreuse);
			SolidBrushGreenYellow = new SolidBrush(Color.GreenYellow);
			SolidBrushYellow = new SolidBrush(Color.Yellow);
			SolidBrushGold = new SolidBrush(Color.Gold);
			SolidBrushOrange = new SolidBrush(Color.Orange);
			SolidBrushDarkOrange = new SolidBrush(Color.DarkOrange);
			SolidBrushOrangeRed = new SolidBrush(Color.OrangeRed);
			SolidBrushRed = new SolidBrush(Color.Red);
			
			//---initialisation du bode diagramm
			gBode1 = BodeDiagram1.CreateGraphics();
			// Separate Graphics objects for the two Bode graph controls; the black, gray and white
			// brushes that follow are for drawing the graphs.
			gBode2 = BodeDiagram2.CreateGraphics();
			BackGroundBode = new SolidBrush(Color.Black);
			SolidBrushGray = new SolidBrush(Color.Gray);
			SolidBrushWhite = new SolidBrush(Color.White);
        }			
 
		/// <summary>
		/// Opens the about dialog as a modal window.
		/// </summary>
		private unsafe void buttonAbout_Click(object sender, EventArgs e)
		{
			Form3 about = new Form3();
            // Stores the new about form in the handle kept by the processor interface, so the
            // native side can reach the form while it is open.
            GCHandle aboutHandle = GCHandle.FromIntPtr(new IntPtr(Module1.GetProcessorInterface()->aboutForm));
            aboutHandle.Target = about;
			((Form)aboutHandle.Target).ShowDialog();
			// Disposed after ShowDialog returns, because a modal form is not disposed
			// automatically when it closes.
			about.Dispose();
		}
		
		/// <summary>
		/// Toggles between the mono and stereo modes of the two outputs.
		/// </summary>
		private unsafe void Stereo_Mono_Click(object sender, EventArgs e)
		{
			// Going from stereo to mono only changes the label; each output's settings stay as
			// they are.
			if (Stereo_Mono.Text == "Stereo")
			{
				Stereo_Mono.Text = "Mono";
			}
			else
			{

                // Before linking, shows Form2; the copyOut1ToOut2 flag in waveIo then decides
                // which way the settings are copied.
                Module1.ShowForm2(Module1.GetProcessorInterface());

                // Non-zero copies output 1 settings onto output 2; zero copies output 2 onto
                // output 1.
                if (Module1.GetProcessorInterface()->waveIo.copyOut1ToOut2 != 0)
                {

                   LP2UpDown1.Value = LP1UpDown1.Value;
                   LP2Choice.Text = LP1Choice.Text;

                   HP2UpDown1.Value = HP1UpDown1.Value;
                   HP2Choice.Text = HP1Choice.Text;

                   LSUpDownFreq2.Value = LSUpDownFreq1.Value;
                   LSUpDownGain2.Value = LSUpDownGain1.Value;
                   HSUpDownFreq2.Value = HSUpDownFreq1.Value;
                   HSUpDownGain2.Value = HSUpDownGain1.Value;
                   EQ1UpDownFreq2.Value = EQ1UpDownFreq1.Value;
                   EQ1UpDownGain2.Value = EQ1UpDownGain1.Value;
                   EQ1UpDownBW2.Value = EQ1UpDownBW1.Value;
                   EQ2UpDownFreq2.Value = EQ2UpDownFreq1.Value;
                   EQ2UpDownGain2.Value = EQ2UpDownGain1.Value;
                   EQ2UpDownBW2.Value = EQ2UpDownBW1.Value;
                   EQ3UpDownFreq2.Value = EQ3UpDownFreq1.Value;
                   EQ3UpDownGain2.Value = EQ3UpDownGain1.Value;
                   EQ3UpDownBW2.Value = EQ3UpDownBW1.Value;
                   EQ4UpDownFreq2.Value = EQ4UpDownFreq1.Value;
                   EQ4UpDownGain2.Value = EQ4UpDownGain1.Value;
                   EQ4UpDownBW2.Value = EQ4UpDownBW1.Value;
                   EQ5UpDownFreq2.Value = EQ5UpDownFreq1.Value;
                   EQ5UpDownGain2.Value = EQ5UpDownGain1.Value;
                   EQ5UpDownBW2.Value = EQ5UpDownBW1.Value;
                   EQ6UpDownFreq2.Value = EQ6UpDownFreq1.Value;
                   EQ6UpDownGain2.Value = EQ6UpDownGain1.Value;
                   EQ6UpDownBW2.Value = EQ6UpDownBW1.Value;

                   delayUpDown2.Value = delayUpDown1.Value;

                   pola2.Text = pola1.Text;
                   // pola_Click applies the copied polarity text to output 2; the filter values
                   // apply through their own change handlers.
                   pola_Click(2);
                }

                else
                {
                    // Reverse direction: output 2 settings overwrite output 1.
                    LP1UpDown1.Value = LP2UpDown1.Value;
                    LP1Choice.Text = LP2Choice.Text;

                    HP1UpDown1.Value = HP2UpDown1.Value;
                    HP1Choice.Text = HP2Choice.Text;

                    LSUpDownFreq1.Value = LSUpDownFreq2.Value;
                    LSUpDownGain1.Value = LSUpDownGain2.Value;
                    HSUpDownFreq1.Value = HSUpDownFreq2.Value;
                    HSUpDownGain1.Value = HSUpDownGain2.Value;
                    EQ1UpDownFreq1.Value = EQ1UpDownFreq2.Value;
                    EQ1UpDownGain1.Value = EQ1UpDownGain2.Value;
                    EQ1UpDownBW1.Value = EQ1UpDownBW2.Value;
                    EQ2UpDownFreq1.Value = EQ2UpDownFreq2.Value;
                    EQ2UpDownGain1.Value = EQ2UpDownGain2.Value;
                    EQ2UpDownBW1.Value = EQ2UpDownBW2.Value;
                    EQ3UpDownFreq1.Value = EQ3UpDownFreq2.Value;
                    EQ3UpDownGain1.Value = EQ3UpDownGain2.Value;
                    EQ3UpDownBW1.Value = EQ3UpDownBW2.Value;
                    EQ4UpDownFreq1.Value = EQ4UpDownFreq2.Value;
                    EQ4UpDownGain1.Value = EQ4UpDownGain2.Value;
                    EQ4UpDownBW1.Value = EQ4UpDownBW2.Value;
                    EQ5UpDownFreq1.Value = EQ5UpDownFreq2.Value;
                    EQ5UpDownGain1.Value = EQ5UpDownGain2.Value;
                    EQ5UpDownBW1.Value = EQ5UpDownBW2.Value;
                    EQ6UpDownFreq1.Value = EQ6UpDownFreq2.Value;
                    EQ6UpDownGain1.Value = EQ6UpDownGain2.Value;
                    EQ6UpDownBW1.Value = EQ6UpDownBW2.Value;

                    delayUpDown1.Value = delayUpDown2.Value;

                    pola1.Text = pola2.Text;
                    pola_Click(1);

                }
                // Set only after all copying. While the label still reads "Mono", the EQ6 handlers
                // do not mirror each assignment back to the other output.
                Stereo_Mono.Text = "Stereo";
			}
		}
		
		/// <summary>
		/// Collects the global settings and both output sections into an OrderedPreset and writes
		/// it as XML to the file the user picks.
		/// </summary>
		private void buttonSaveAll_Click(object sender, EventArgs e)
		{
            //only need of serialization
            XmlSerializer xs = new XmlSerializer(typeof(OrderedPreset));
            //then create our data item
            OrderedPreset preset = new OrderedPreset();
            OrderedOutput out1 = new OrderedOutput();
            OrderedOutput out2 = new OrderedOutput();

            //fill it in
            preset.ItemName = textBoxItemName.Text ;
            preset.Stereo_Mono = Stereo_Mono.Text;
            
			preset.inALevel = inALevel.Value;
			preset.inBLevel = inBLevel.Value;
            preset.out1Level = out1Level.Value;
            preset.out2Level = out2Level.Value;

            preset.choiceOuput1 = choiceOuput1.Text;
            preset.choiceOuput2 = choiceOuput2.Text;
            
			preset.mute1 = mute1.Text;
		    preset.mute2 = mute2.Text;
		    
		    //out1
            out1.NameOut = "out1";
            out1.delayUpDown = delayUpDown1.Value;
			out1.pola = pola1.Text;

            out1.HPUpDown1 = HP1UpDown1.Value;
            out1.HPChoice = HP1Choice.Text;

			out1.LPUpDown1 = LP1UpDown1.Value;
            out1.LPChoice = LP1Choice.Text;
			
			out1.LSUpDownFreq = LSUpDownFreq1.Value;
  			out1.LSUpDownGain = LSUpDownGain1.Value;

			out1.HSUpDownFreq = HSUpDownFreq1.Value;
  			out1.HSUpDownGain = HSUpDownGain1.Value;

			out1.EQ1UpDownFreq = EQ1UpDownFreq1.Value;
  			out1.EQ1UpDownGain = EQ1UpDownGain1.Value;
		    out1.EQ1UpDownBW = EQ1UpDownBW1.Value;
			
			out1.EQ2UpDownFreq =EQ2UpDownFreq1.Value;
  			out1.EQ2UpDownGain =EQ2UpDownGain1.Value;
			out1.EQ2UpDownBW = EQ2UpDownBW1.Value;
			
			out1.EQ3UpDownFreq = EQ3UpDownFreq1.Value;
  			out1.EQ3UpDownGain = EQ3UpDownGain1.Value;
		    out1.EQ3UpDownBW = EQ3UpDownBW1.Value;
			
			out1.EQ4UpDownFreq =EQ4UpDownFreq1.Value;
  			out1.EQ4UpDownGain =EQ4UpDownGain1.Value;
		    out1.EQ4UpDownBW = EQ4UpDownBW1.Value;
			
			out1.EQ5UpDownFreq = EQ5UpDownFreq1.Value;
  			out1.EQ5UpDownGain = EQ5UpDownGain1.Value;
			out1.EQ5UpDownBW = EQ5UpDownBW1.Value;
			
			out1.EQ6UpDownFreq = EQ6UpDownFreq1.Value;
  			out1.EQ6UpDownGain =EQ6UpDownGain1.Value;
		    out1.EQ6UpDownBW = EQ6UpDownBW1.Value;
 			
			
			
		    
		    preset.out1 = out1;
		    //out2
            out2.NameOut = "out2";
            out2.delayUpDown = delayUpDown2.Value;
			out2.pola = pola2.Text;

            out2.HPUpDown1 = HP2UpDown1.Value;
            out2.HPChoice = HP2Choice.Text;

			out2.LPUpDown1 = LP2UpDown1.Value;
            out2.LPChoice = LP2Choice.Text;
			
			out2.LSUpDownFreq = LSUpDownFreq2.Value;
  			out2.LSUpDownGain = LSUpDownGain2.Value;

			out2.HSUpDownFreq = HSUpDownFreq2.Value;
  			out2.HSUpDownGain = HSUpDownGain2.Value;

			out2.EQ1UpDownFreq = EQ1UpDownFreq2.Value;
  			out2.EQ1UpDownGain = EQ1UpDownGain2.Value;
		    out2.EQ1UpDownBW = EQ1UpDownBW2.Value;
			
			out2.EQ2UpDownFreq =EQ2UpDownFreq2.Value;
  			out2.EQ2UpDownGain =EQ2UpDownGain2.Value;
			out2.EQ2UpDownBW = EQ2UpDownBW2.Value;
			
			out2.EQ3UpDownFreq = EQ3UpDownFreq2.Value;
  			out2.EQ3UpDownGain = EQ3UpDownGain2.Value;
		    out2.EQ3UpDownBW = EQ3UpDownBW2.Value;
			
			out2.EQ4UpDownFreq =EQ4UpDownFreq2.Value;
  			out2.EQ4UpDownGain =EQ4UpDownGain2.Value;
		    out2.EQ4UpDownBW = EQ4UpDownBW2.Value;
			
			out2.EQ5UpDownFreq = EQ5UpDownFreq2.Value;
  			out2.EQ5UpDownGain = EQ5UpDownGain2.Value;
			out2.EQ5UpDownBW = EQ5UpDownBW2.Value;
			
			out2.EQ6UpDownFreq = EQ6UpDownFreq2.Value;
  			out2.EQ6UpDownGain =EQ6UpDownGain2.Value;
		    out2.EQ6UpDownBW = EQ6UpDownBW2.Value;
 			
			preset.out2 = out2;
			  
          // If the user cancels the dialog, nothing is written and the preset built above is
          // discarded.
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
              Stream writer = null;
              // OpenFile opens the file the user chose in the save dialog.
              writer = saveFileDialog1.OpenFile();
              //now dump it all to the file
              if (writer != null)
              {
                  // save data as XmlDATA
                  try
                  {
                  xs.Serialize(writer, preset);
                  }
                  finally
                  {
                  // Closes the stream in finally so the file is released even if serialization
                  // throws.
                  writer.Close();
                  }
              }
          }

		}
		
		/// <summary>
		/// Reads an OrderedPreset XML file and pushes every value back into the form's controls.
		/// </summary>
		private void buttonLoadAll_Click(object sender, EventArgs e)
		{
            XmlSerializer xs = new XmlSerializer(typeof(OrderedPreset));
            OrderedPreset preset;

          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
              // called when the user clicks on the OK button
              StreamReader reader = new StreamReader(openFileDialog1.FileName);
              try
              {
              // XmlSerializer reports a file that does not match OrderedPreset by throwing
              // InvalidOperationException.
              preset = xs.Deserialize(reader) as OrderedPreset;
              }
              catch (InvalidOperationException)
              {
                  // The return runs after the finally block has closed the reader; the controls
                  // are left unchanged.
                  MessageBox.Show("This file is not a preset.");
                  return;
              }
              finally
              {
              reader.Close();
              }
              
              // Each NumericUpDown Value assignment below needs the stored number to lie between
              // that control's Minimum and Maximum.
              textBoxItemName.Text = preset.ItemName;
              
              // The mode label is restored first, so while stereo the EQ6 handlers mirror output 1
              // values onto output 2 until the output 2 values are assigned next.
              Stereo_Mono.Text = preset.Stereo_Mono;
              inALevel.Value = preset.inALevel;
              inBLevel.Value = preset.inBLevel;
              out1Level.Value = preset.out1Level;
              out2Level.Value = preset.out2Level;

              choiceOuput1.Text = preset.choiceOuput1;
              choiceOuput2.Text = preset.choiceOuput2;
              		
			  mute1.Text = preset.mute1;
			  // Setting the text alone does not apply the mute; mute1_Click applies the restored
			  // state, and mute2_Click does the same for output 2.
			  mute1_Click();
		      mute2.Text = preset.mute2;
		      mute2_Click();
		      
 			  //out1
              delayUpDown1.Value = preset.out1.delayUpDown;
			  pola1.Text =preset.out1.pola;
			  // Polarity is applied explicitly after its text is set, the same way the mono/stereo
			  // copy does it.
			  pola_Click(1);
			  HP1UpDown1.Value= preset.out1.HPUpDown1;
			  HP1Choice.Text = preset.out1.HPChoice;
			  LP1UpDown1.Value= preset.out1.LPUpDown1;
			  LP1Choice.Text = preset.out1.LPChoice;

			  LSUpDownFreq1.Value= preset.out1.LSUpDownFreq;
			  LSUpDownGain1.Value = preset.out1.LSUpDownGain;
			  HSUpDownFreq1.Value= preset.out1.HSUpDownFreq;
			  HSUpDownGain1.Value = preset.out1.HSUpDownGain;
			  EQ1UpDownFreq1.Value= preset.out1.EQ1UpDownFreq;
			  EQ1UpDownGain1.Value = preset.out1.EQ1UpDownGain;
			  EQ1UpDownBW1.Value = preset.out1.EQ1UpDownBW;
			  EQ2UpDownFreq1.Value= preset.out1.EQ2UpDownFreq;
			  EQ2UpDownGain1.Value = preset.out1.EQ2UpDownGain;
			  EQ2UpDownBW1.Value = preset.out1.EQ2UpDownBW;
			  EQ3UpDownFreq1.Value= preset.out1.EQ3UpDownFreq;
			  EQ3UpDownGain1.Value = preset.out1.EQ3UpDownGain;
			  EQ3UpDownBW1.Value = preset.out1.EQ3UpDownBW;
			  EQ4UpDownFreq1.Value= preset.out1.EQ4UpDownFreq;
			  EQ4UpDownGain1.Value = preset.out1.EQ4UpDownGain;
			  EQ4UpDownBW1.Value = preset.out1.EQ4UpDownBW;
			  EQ5UpDownFreq1.Value= preset.out1.EQ5UpDownFreq;
			  EQ5UpDownGain1.Value = preset.out1.EQ5UpDownGain;
			  EQ5UpDownBW1.Value = preset.out1.EQ5UpDownBW;
			  EQ6UpDownFreq1.Value= preset.out1.EQ6UpDownFreq;
			  EQ6UpDownGain1.Value = preset.out1.EQ6UpDownGain;
			  EQ6UpDownBW1.Value = preset.out1.EQ6UpDownBW;
 			
			//out2
            delayUpDown2.Value = preset.out2.delayUpDown;
			pola2.Text =preset.out2.pola;
			pola_Click(2);
			HP2UpDown1.Value= preset.out2.HPUpDown1;
			HP2Choice.Text = preset.out2.HPChoice;
			LP2UpDown1.Value= preset.out2.LPUpDown1;
			LP2Choice.Text = preset.out2.LPChoice;

			LSUpDownFreq2.Value= preset.out2.LSUpDownFreq;
			LSUpDownGain2.Value = preset.out2.LSUpDownGain;
			HSUpDownFreq2.Value= preset.out2.HSUpDownFreq;
			HSUpDownGain2.Value = preset.out2.HSUpDownGain;
			EQ1UpDownFreq2.Value= preset.out2.EQ1UpDownFreq;
			EQ1UpDownGain2.Value = preset.out2.EQ1UpDownGain;
			EQ1UpDownBW2.Value = preset.out2.EQ1UpDownBW;
			EQ2UpDownFreq2.Value= preset.out2.EQ2UpDownFreq;
			EQ2UpDownGain2.Value = preset.out2.EQ2UpDownGain;
			EQ2UpDownBW2.Value = preset.out2.EQ2UpDownBW;
			EQ3UpDownFreq2.Value= preset.out2.EQ3UpDownFreq;
			EQ3UpDownGain2.Value = preset.out2.EQ3UpDownGain;
			EQ3UpDownBW2.Value = preset.out2.EQ3UpDownBW;
			EQ4UpDownFreq2.Value= preset.out2.EQ4UpDownFreq;
			EQ4UpDownGain2.Value = preset.out2.EQ4UpDownGain;
			EQ4UpDownBW2.Value = preset.out2.EQ4UpDownBW;
			EQ5UpDownFreq2.Value= preset.out2.EQ5UpDownFreq;
			EQ5UpDownGain2.Value = preset.out2.EQ5UpDownGain;
			EQ5UpDownBW2.Value = preset.out2.EQ5UpDownBW;
			EQ6UpDownFreq2.Value= preset.out2.EQ6UpDownFreq;
			EQ6UpDownGain2.Value = preset.out2.EQ6UpDownGain;
			EQ6UpDownBW2.Value = preset.out2.EQ6UpDownBW;
          }
			}

        /// <summary>
        /// One handler for both compressor buttons: buttonCompressor2 opens the dialog for "Out2",
        /// and any other sender opens it for "Out1".
        /// </summary>
        private unsafe void buttonCompressor_Click(object sender, EventArgs e)
        {
            Module1.ShowMessageForm(Module1.GetProcessorInterface(), sender == buttonCompressor2 ? "Out2" : "Out1");
        }

        /// <summary>
        /// Standard dispose pattern: owned components are released only when called with disposing
        /// set to true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    // In finally, so the base form is always disposed, even if DisposeComponents
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Called from the finalizer path; only the base class cleanup runs, because
                // managed components must not be touched here.
                base.Dispose(false);
            }
        }
    }
}
