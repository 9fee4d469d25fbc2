/*
 * Declares the form's state and builds the form. That state covers the Windows Forms controls, the
 * drawing objects for a meter and two plots, a few numeric fields, and twenty-two int tables
 * reached through raw pointers. The constructor first runs the designer setup and Init, and only
 * then allocates the tables through Module1.Allocate and zeroes them, eleven tables for each
 * numbered side. DisposeComponents releases the designer's component container. Because the tables
 * are bare pointers, any code that reads them depends on the constructor having run to its end.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Threading;

namespace ProcessorInterfaceApp
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private ushort MeminA;
		private ushort MeminB;
		private ushort MemOut1;
		private ushort MemOut2;
		/// <summary>
		/// Plain ints that stay zero until other code assigns them; nothing in this file reads or
		/// writes them.
		/// </summary>
		private int freqCoef;
		private int dBCoef;
		/// <summary>
		/// Every Tab pointer is null until the constructor assigns it. C# does no bounds check when
		/// indexing a pointer, so reads and writes must stay inside indexes 0 to 683, the range the
		/// constructor zeroes.
		/// </summary>
		private unsafe int* TabShow1;
		private unsafe int* TabShow2;
		/// <summary>
		/// The filter tables come in pairs: each kind has one pointer ending in 1 and one ending in
		/// 2. The constructor allocates and clears the whole 1 set before it starts on the 2 set.
		/// </summary>
		private unsafe int* TabLPFilter1;
		private unsafe int* TabLPFilter2;
		private unsafe int* TabHPFilter1;
		private unsafe int* TabHPFilter2;
		private unsafe int* TabHighShelfFilter1;
		private unsafe int* TabHighShelfFilter2;
		private unsafe int* TabLowShelfFilter1;
		private unsafe int* TabLowShelfFilter2;
		/// <summary>
		/// The EQ tables are named by band and then side, with bands 1 to 6 on each side, giving
		/// twelve pointers in all.
		/// </summary>
		private unsafe int* TabEQ1_1;
		private unsafe int* TabEQ1_2;
		private unsafe int* TabEQ2_1;
		private unsafe int* TabEQ2_2;
		private unsafe int* TabEQ3_1;
		private unsafe int* TabEQ3_2;
		private unsafe int* TabEQ4_1;
		private unsafe int* TabEQ4_2;
		private unsafe int* TabEQ5_1;
		private unsafe int* TabEQ5_2;
		private unsafe int* TabEQ6_1;
		private unsafe int* TabEQ6_2;
		private System.Windows.Forms.Label labelVuInputs18n;
		private System.Windows.Forms.Label labelVuInputs12n;
		private System.Windows.Forms.Label labelVuInputs6n;
		private System.Windows.Forms.Label labelVuInputs18p;
		private System.Windows.Forms.Label labelVuInputs12p;
		private System.Windows.Forms.Label labelVuInputs6p;
		private System.Windows.Forms.Label labelVuInputs0;
		private System.Windows.Forms.Label labelVuA_B;
		private System.Windows.Forms.Button About;
		/// <summary>
		/// These Graphics fields are only declared here; this file neither creates nor disposes
		/// them, so they stay null until other code assigns them.
		/// </summary>
		private Graphics GraphicVuMeter;
		private SolidBrush BackGroundVuMeter;
		/// <summary>
		/// Twelve brushes named in a colour sequence that runs from green through yellow and orange
		/// to red.
		/// </summary>
		private SolidBrush SolidBrushGreen;
		private SolidBrush SolidBrushForestGreen;
		private SolidBrush SolidBrushLimeGreen;
		private SolidBrush SolidBrushLime;
		private SolidBrush SolidBrushChartreuse;
		private SolidBrush SolidBrushGreenYellow;
		private SolidBrush SolidBrushYellow;
		private SolidBrush SolidBrushGold;
		private SolidBrush SolidBrushOrange;
		private SolidBrush SolidBrushDarkOrange;
		private SolidBrush SolidBrushOrangeRed;
		private SolidBrush SolidBrushRed;
		private System.Windows.Forms.Button mute;
		/// <summary>
		/// Unlike the other controls, this button is public, so code outside the form can reach it
		/// directly.
		/// </summary>
		public System.Windows.Forms.Button Stereo_Mono;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TrackBar inALevel;
		private System.Windows.Forms.TrackBar inBLevel;
		private System.Windows.Forms.TextBox LevelB;
		private System.Windows.Forms.TextBox LevelA;
		private System.Windows.Forms.GroupBox inputsBox;
		private System.Windows.Forms.Label labelInputA_B;
		private System.Windows.Forms.Label print0;
		private System.Windows.Forms.Label print6;
		private System.Windows.Forms.Label print3;
		private System.Windows.Forms.Label print12;
		private System.Windows.Forms.Label print24;
		private System.Windows.Forms.GroupBox linksBox;
		private System.Windows.Forms.Label outputs;
		private System.Windows.Forms.ComboBox choiceOuput1;
		private System.Windows.Forms.ComboBox choiceOuput2;
		private System.Windows.Forms.Label sources;
		private System.Windows.Forms.Timer timer40ms;
		private System.Windows.Forms.GroupBox vumeter;
		private System.Windows.Forms.Label labelVu1_2;
		private System.Windows.Forms.Label outputLimiters;
		private System.Windows.Forms.Label lim0;
		private System.Windows.Forms.Label lim12;
		private System.Windows.Forms.Label lim6;
		private System.Windows.Forms.Label lim6n;
		private System.Windows.Forms.Label lim18;
		private System.Windows.Forms.Label lim18n;
		private System.Windows.Forms.Label lim12n;
		private System.Windows.Forms.GroupBox delay1;
		private System.Windows.Forms.Button pola1;
		private System.Windows.Forms.GroupBox outputsbox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelOutput1_2;
		private System.Windows.Forms.TrackBar out2Level;
		private System.Windows.Forms.TextBox level2;
		private System.Windows.Forms.TrackBar out1Level;
		private System.Windows.Forms.TextBox level1;
		private System.Windows.Forms.Button mute1;
		private System.Windows.Forms.Button mute2;
		private System.Windows.Forms.NumericUpDown delayUpDown1;
		private System.Windows.Forms.Label labelDelay1;
		private System.Windows.Forms.GroupBox lowPass1;
		private System.Windows.Forms.Label labelLP1;
		private System.Windows.Forms.GroupBox highPass1;
		private System.Windows.Forms.Label labelHP1;
		private System.Windows.Forms.NumericUpDown HP1UpDown1;
		private System.Windows.Forms.ComboBox LP1Choice;
		private System.Windows.Forms.ComboBox HP1Choice;
		private System.Windows.Forms.GroupBox BodeDiagram1;
		/// <summary>
		/// Each gBode field sits beside a group box named BodeDiagram with the same number, but
		/// this file does not link the two.
		/// </summary>
		private Graphics gBode1;
		private Graphics gBode2;
		private SolidBrush BackGroundBode;
		private SolidBrush SolidBrushGray;
		private SolidBrush SolidBrushWhite;
		private System.Windows.Forms.GroupBox HighShelf1;
		private System.Windows.Forms.Label labelHS1;
		private System.Windows.Forms.NumericUpDown HSUpDownGain1;
		private System.Windows.Forms.NumericUpDown HSUpDownFreq1;
		private System.Windows.Forms.Label labelVuInputs;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The constructor is marked unsafe because it assigns the int* fields and writes through
		/// them.
		/// </summary>
		public unsafe Form1()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
			
			// Init runs before any table exists, so at that point every Tab pointer is still null
			// and Init cannot use the tables. Moving the allocation above this call would change
			// that.
			Init();
			// Each call asks Module1.Allocate for 6*456 = 2736 units and casts the result straight
			// to int*. What Allocate returns when it cannot allocate is decided in Module1; the
			// loop below writes through the result directly.
			TabShow1= (int*)Module1.Allocate(6*456);
			TabLPFilter1= (int*)Module1.Allocate(6*456);
			TabHPFilter1= (int*)Module1.Allocate(6*456);
			TabHighShelfFilter1= (int*)Module1.Allocate(6*456);
			TabLowShelfFilter1= (int*)Module1.Allocate(6*456);
			TabEQ1_1= (int*)Module1.Allocate(6*456);
			TabEQ2_1= (int*)Module1.Allocate(6*456);
			TabEQ3_1= (int*)Module1.Allocate(6*456);
			TabEQ4_1= (int*)Module1.Allocate(6*456);
			TabEQ5_1= (int*)Module1.Allocate(6*456);
			TabEQ6_1= (int*)Module1.Allocate(6*456);
			// The bound 6*456/4-1 is 2736/4-1 = 683, so the loop clears ints 0 to 683, 684 ints in
			// all. At 4 bytes per int that is 2736 bytes, the same number passed to Allocate. If
			// the allocation size changes, this bound must change with it, or the loop either
			// leaves entries uncleared or writes past the block.
			for (int i=0; i<=6*456/4-1; i++){
				TabShow1[i]=0;
				TabLPFilter1[i]=0;
				TabHPFilter1[i]=0;
				TabHighShelfFilter1[i]=0;
				TabLowShelfFilter1[i]=0;
				TabEQ1_1[i]=0;
				TabEQ2_1[i]=0;
				TabEQ3_1[i]=0;
				TabEQ4_1[i]=0;
				TabEQ5_1[i]=0;
				TabEQ6_1[i]=0;
			}
			// This block repeats the one above for the tables ending in 2, with the same size and
			// the same clearing bound. It runs only after every table ending in 1 has been
			// cleared.
			TabShow2= (int*)Module1.Allocate(6*456);
			TabLPFilter2= (int*)Module1.Allocate(6*456);
			TabHPFilter2= (int*)Module1.Allocate(6*456);
			TabHighShelfFilter2= (int*)Module1.Allocate(6*456);
			TabLowShelfFilter2= (int*)Module1.Allocate(6*456);
			TabEQ1_2= (int*)Module1.Allocate(6*456);
			TabEQ2_2= (int*)Module1.Allocate(6*456);
			TabEQ3_2= (int*)Module1.Allocate(6*456);
			TabEQ4_2= (int*)Module1.Allocate(6*456);
			TabEQ5_2= (int*)Module1.Allocate(6*456);
			TabEQ6_2= (int*)Module1.Allocate(6*456);
			// This loop uses the same 684-int range as the first loop, and it must stay in step
			// with the allocation size just above.
			for (int i=0; i<=6*456/4-1; i++){
				TabShow2[i]=0;
				TabLPFilter2[i]=0;
				TabHPFilter2[i]=0;
				TabHighShelfFilter2[i]=0;
				TabLowShelfFilter2[i]=0;
				TabEQ1_2[i]=0;
				TabEQ2_2[i]=0;
				TabEQ3_2[i]=0;
				TabEQ4_2[i]=0;
				TabEQ5_2[i]=0;
				TabEQ6_2[i]=0;
			}
		}

		/// <summary>
		/// Disposes the designer container together with the components registered in it. It
		/// touches none of the Tab tables or the brush and Graphics fields.
		/// </summary>
		private void DisposeComponents()
		{
			// The null check skips disposal when no container was ever assigned, which avoids a
			// NullReferenceException.
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// More control fields, declared after the constructor. None of the fields in this class
		/// has an initializer, so declaration order has no effect on how they are set up, and each
		/// one is null until InitializeComponent or other code assigns it.
		/// </summary>
		private System.Windows.Forms.GroupBox delay2;
		private System.Windows.Forms.Label labelDelay2;
		private System.Windows.Forms.NumericUpDown delayUpDown2;
		private System.Windows.Forms.Button pola2;
		private System.Windows.Forms.GroupBox highPass2;
		private System.Windows.Forms.ComboBox HP2Choice;
		private System.Windows.Forms.NumericUpDown HP2UpDown1;
		private System.Windows.Forms.Label labelHP2;
		private System.Windows.Forms.GroupBox lowPass2;
		private System.Windows.Forms.NumericUpDown LP2UpDown1;
		private System.Windows.Forms.ComboBox LP2Choice;
		private System.Windows.Forms.Label labelLP2;
		private System.Windows.Forms.GroupBox LowShelf1;
		private System.Windows.Forms.NumericUpDown LSUpDownGain1;
		private System.Windows.Forms.NumericUpDown LSUpDownFreq1;
		private System.Windows.Forms.Label labelLS1;
		private System.Windows.Forms.GroupBox LowShelf2;
		private System.Windows.Forms.NumericUpDown LSUpDownGain2;
		private System.Windows.Forms.NumericUpDown LSUpDownFreq2;
		private System.Windows.Forms.Label labelLS2;
		private System.Windows.Forms.GroupBox HighShelf2;
		private System.Windows.Forms.NumericUpDown HSUpDownGain2;
		private System.Windows.Forms.NumericUpDown HSUpDownFreq2;
		private System.Windows.Forms.Label labelHS2;
		/// <summary>
		/// The equalizer fields come in two sets ending in 1 and 2. Each band has Freq, Gain and BW
		/// controls, and EQ3UpDownBW1 is declared at the very end of the class rather than with the
		/// rest of its set.
		/// </summary>
		private System.Windows.Forms.GroupBox EQ1;
		private System.Windows.Forms.Label labelEQ1;
		private System.Windows.Forms.NumericUpDown EQ1UpDownBW1;
		private System.Windows.Forms.NumericUpDown EQ1UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ1UpDownFreq1;
		private System.Windows.Forms.Label EQ1s;
		private System.Windows.Forms.NumericUpDown EQ2UpDownBW1;
		private System.Windows.Forms.NumericUpDown EQ2UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ2UpDownFreq1;
		private System.Windows.Forms.Label TextBD1freq;
		private System.Windows.Forms.Label TextBD1dB;
		private System.Windows.Forms.NumericUpDown EQ3UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ3UpDownFreq1;
		private System.Windows.Forms.NumericUpDown EQ5UpDownBW1;
		private System.Windows.Forms.NumericUpDown EQ5UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ5UpDownFreq1;
		private System.Windows.Forms.NumericUpDown EQ4UpDownBW1;
		private System.Windows.Forms.NumericUpDown EQ4UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ4UpDownFreq1;
		private System.Windows.Forms.NumericUpDown EQ6UpDownBW1;
		private System.Windows.Forms.NumericUpDown EQ6UpDownGain1;
		private System.Windows.Forms.NumericUpDown EQ6UpDownFreq1;
		private System.Windows.Forms.Label TextBD2dB;
		private System.Windows.Forms.Label TextBD2freq;
		private System.Windows.Forms.GroupBox EQ2;
		private System.Windows.Forms.NumericUpDown EQ6UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ6UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ6UpDownFreq2;
		private System.Windows.Forms.NumericUpDown EQ5UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ5UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ5UpDownFreq2;
		private System.Windows.Forms.NumericUpDown EQ4UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ4UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ4UpDownFreq2;
		private System.Windows.Forms.NumericUpDown EQ3UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ3UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ3UpDownFreq2;
		private System.Windows.Forms.NumericUpDown EQ2UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ2UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ2UpDownFreq2;
		private System.Windows.Forms.Label EQ2s;
		private System.Windows.Forms.NumericUpDown EQ1UpDownBW2;
		private System.Windows.Forms.NumericUpDown EQ1UpDownGain2;
		private System.Windows.Forms.NumericUpDown EQ1UpDownFreq2;
		private System.Windows.Forms.Label labelEQ2;
		/// <summary>
		/// These fields group the preset controls: the save and load buttons, their file dialogs
		/// and a text box for an item name.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxPresetAll;
		private System.Windows.Forms.Button buttonSaveAll;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button buttonLoadAll;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TextBox textBoxItemName;
		/// <summary>
		/// The converter group holds four text boxes, two for the A/B inputs and two for outputs
		/// 1/2. This file neither reads nor sets their text.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxConverters;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxFeInAB;
		private System.Windows.Forms.TextBox textBoxFeOut12;
		private System.Windows.Forms.TextBox textBoxInAB;
		private System.Windows.Forms.TextBox textBoxOut12;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button buttonCompressor1;
		private System.Windows.Forms.Button buttonCompressor2;
		private System.Windows.Forms.NumericUpDown LP1UpDown1;
		/// <summary>
		/// tabPage3 and BodeDiagram2 are declared well apart from tabPage1, tabPage2 and
		/// BodeDiagram1, but they are ordinary control fields like the rest.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox BodeDiagram2;
		private System.Windows.Forms.NumericUpDown EQ3UpDownBW1;
	}
}
