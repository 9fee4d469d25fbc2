namespace ProcessorInterfaceApp {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
	
    public partial class Form1 : System.Windows.Forms.Form {
        //Required designer variable.

        #region Windows Forms Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mute = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.Stereo_Mono = new Button();
            this.outputsbox = new GroupBox();
            this.mute2 = new Button();
            this.mute1 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.labelOutput1_2 = new Label();
            this.out2Level = new TrackBar();
            this.level2 = new TextBox();
            this.out1Level = new TrackBar();
            this.level1 = new TextBox();
            this.About = new Button();
            this.linksBox = new GroupBox();
            this.sources = new Label();
            this.choiceOuput2 = new ComboBox();
            this.choiceOuput1 = new ComboBox();
            this.outputs = new Label();
            this.inputsBox = new GroupBox();
            this.print24 = new Label();
            this.print12 = new Label();
            this.print3 = new Label();
            this.print6 = new Label();
            this.print0 = new Label();
            this.labelInputA_B = new Label();
            this.inBLevel = new TrackBar();
            this.LevelB = new TextBox();
            this.inALevel = new TrackBar();
            this.LevelA = new TextBox();
            this.tabPage2 = new TabPage();
            this.EQ1 = new GroupBox();
            this.EQ6UpDownBW1 = new NumericUpDown();
            this.EQ6UpDownGain1 = new NumericUpDown();
            this.EQ6UpDownFreq1 = new NumericUpDown();
            this.EQ5UpDownBW1 = new NumericUpDown();
            this.EQ5UpDownGain1 = new NumericUpDown();
            this.EQ5UpDownFreq1 = new NumericUpDown();
            this.EQ4UpDownBW1 = new NumericUpDown();
            this.EQ4UpDownGain1 = new NumericUpDown();
            this.EQ4UpDownFreq1 = new NumericUpDown();
            this.EQ3UpDownBW1 = new NumericUpDown();
            this.EQ3UpDownGain1 = new NumericUpDown();
            this.EQ3UpDownFreq1 = new NumericUpDown();
            this.EQ2UpDownBW1 = new NumericUpDown();
            this.EQ2UpDownGain1 = new NumericUpDown();
            this.EQ2UpDownFreq1 = new NumericUpDown();
            this.EQ1s = new Label();
            this.EQ1UpDownBW1 = new NumericUpDown();
            this.EQ1UpDownGain1 = new NumericUpDown();
            this.EQ1UpDownFreq1 = new NumericUpDown();
            this.labelEQ1 = new Label();
            this.LowShelf1 = new GroupBox();
            this.LSUpDownGain1 = new NumericUpDown();
            this.LSUpDownFreq1 = new NumericUpDown();
            this.labelLS1 = new Label();
            this.HighShelf1 = new GroupBox();
            this.HSUpDownGain1 = new NumericUpDown();
            this.HSUpDownFreq1 = new NumericUpDown();
            this.labelHS1 = new Label();
            this.BodeDiagram1 = new GroupBox();
            this.TextBD1dB = new Label();
            this.TextBD1freq = new Label();
            this.highPass1 = new GroupBox();
            this.HP1Choice = new ComboBox();
            this.HP1UpDown1 = new NumericUpDown();
            this.labelHP1 = new Label();
            this.lowPass1 = new GroupBox();
            this.LP1UpDown1 = new NumericUpDown();
            this.LP1Choice = new ComboBox();
            this.labelLP1 = new Label();
            this.delay1 = new GroupBox();
            this.labelDelay1 = new Label();
            this.delayUpDown1 = new NumericUpDown();
            this.pola1 = new Button();
            this.tabPage3 = new TabPage();
            this.EQ2 = new GroupBox();
            this.EQ6UpDownBW2 = new NumericUpDown();
            this.EQ6UpDownGain2 = new NumericUpDown();
            this.EQ6UpDownFreq2 = new NumericUpDown();
            this.EQ5UpDownBW2 = new NumericUpDown();
            this.EQ5UpDownGain2 = new NumericUpDown();
            this.EQ5UpDownFreq2 = new NumericUpDown();
            this.EQ4UpDownBW2 = new NumericUpDown();
            this.EQ4UpDownGain2 = new NumericUpDown();
            this.EQ4UpDownFreq2 = new NumericUpDown();
            this.EQ3UpDownBW2 = new NumericUpDown();
            this.EQ3UpDownGain2 = new NumericUpDown();
            this.EQ3UpDownFreq2 = new NumericUpDown();
            this.EQ2UpDownBW2 = new NumericUpDown();
            this.EQ2UpDownGain2 = new NumericUpDown();
            this.EQ2UpDownFreq2 = new NumericUpDown();
            this.EQ2s = new Label();
            this.EQ1UpDownBW2 = new NumericUpDown();
            this.EQ1UpDownGain2 = new NumericUpDown();
            this.EQ1UpDownFreq2 = new NumericUpDown();
            this.labelEQ2 = new Label();
            this.HighShelf2 = new GroupBox();
            this.HSUpDownGain2 = new NumericUpDown();
            this.HSUpDownFreq2 = new NumericUpDown();
            this.labelHS2 = new Label();
            this.LowShelf2 = new GroupBox();
            this.LSUpDownGain2 = new NumericUpDown();
            this.LSUpDownFreq2 = new NumericUpDown();
            this.labelLS2 = new Label();
            this.lowPass2 = new GroupBox();
            this.LP2UpDown1 = new NumericUpDown();
            this.LP2Choice = new ComboBox();
            this.labelLP2 = new Label();
            this.highPass2 = new GroupBox();
            this.HP2Choice = new ComboBox();
            this.HP2UpDown1 = new NumericUpDown();
            this.labelHP2 = new Label();
            this.delay2 = new GroupBox();
            this.labelDelay2 = new Label();
            this.delayUpDown2 = new NumericUpDown();
            this.pola2 = new Button();
            this.BodeDiagram2 = new GroupBox();
            this.TextBD2dB = new Label();
            this.TextBD2freq = new Label();
            this.vumeter = new GroupBox();
            this.labelVuInputs18n = new Label();
            this.labelVuInputs12n = new Label();
            this.labelVuInputs6n = new Label();
            this.labelVuInputs18p = new Label();
            this.labelVuInputs12p = new Label();
            this.labelVuInputs6p = new Label();
            this.labelVuInputs0 = new Label();
            this.labelVuA_B = new Label();
            this.labelVuInputs = new Label();
            this.lim18n = new Label();
            this.lim12n = new Label();
            this.lim6n = new Label();
            this.lim18 = new Label();
            this.lim12 = new Label();
            this.lim6 = new Label();
            this.lim0 = new Label();
            this.labelVu1_2 = new Label();
            this.outputLimiters = new Label();
            this.timer40ms = new System.Windows.Forms.Timer(this.components);
            this.groupBoxPresetAll = new GroupBox();
            this.textBoxItemName = new TextBox();
            this.buttonLoadAll = new Button();
            this.buttonSaveAll = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.groupBoxConverters = new GroupBox();
            this.textBoxOut12 = new TextBox();
            this.textBoxInAB = new TextBox();
            this.textBoxFeOut12 = new TextBox();
            this.textBoxFeInAB = new TextBox();
            this.label6 = new Label();
            this.button1 = new Button();
            this.buttonCompressor1 = new Button();
            this.buttonCompressor2 = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.outputsbox.SuspendLayout();
            ((ISupportInitialize)(this.out2Level)).BeginInit();
            ((ISupportInitialize)(this.out1Level)).BeginInit();
            this.linksBox.SuspendLayout();
            this.inputsBox.SuspendLayout();
            ((ISupportInitialize)(this.inBLevel)).BeginInit();
            ((ISupportInitialize)(this.inALevel)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.EQ1.SuspendLayout();
            ((ISupportInitialize)(this.EQ6UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ6UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ6UpDownFreq1)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownFreq1)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownFreq1)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownFreq1)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownFreq1)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownBW1)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownFreq1)).BeginInit();
            this.LowShelf1.SuspendLayout();
            ((ISupportInitialize)(this.LSUpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.LSUpDownFreq1)).BeginInit();
            this.HighShelf1.SuspendLayout();
            ((ISupportInitialize)(this.HSUpDownGain1)).BeginInit();
            ((ISupportInitialize)(this.HSUpDownFreq1)).BeginInit();
            this.BodeDiagram1.SuspendLayout();
            this.highPass1.SuspendLayout();
            ((ISupportInitialize)(this.HP1UpDown1)).BeginInit();
            this.lowPass1.SuspendLayout();
            ((ISupportInitialize)(this.LP1UpDown1)).BeginInit();
            this.delay1.SuspendLayout();
            ((ISupportInitialize)(this.delayUpDown1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.EQ2.SuspendLayout();
            ((ISupportInitialize)(this.EQ6UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ6UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ6UpDownFreq2)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ5UpDownFreq2)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ4UpDownFreq2)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ3UpDownFreq2)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ2UpDownFreq2)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownBW2)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.EQ1UpDownFreq2)).BeginInit();
            this.HighShelf2.SuspendLayout();
            ((ISupportInitialize)(this.HSUpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.HSUpDownFreq2)).BeginInit();
            this.LowShelf2.SuspendLayout();
            ((ISupportInitialize)(this.LSUpDownGain2)).BeginInit();
            ((ISupportInitialize)(this.LSUpDownFreq2)).BeginInit();
            this.lowPass2.SuspendLayout();
            ((ISupportInitialize)(this.LP2UpDown1)).BeginInit();
            this.highPass2.SuspendLayout();
            ((ISupportInitialize)(this.HP2UpDown1)).BeginInit();
            this.delay2.SuspendLayout();
            ((ISupportInitialize)(this.delayUpDown2)).BeginInit();
            this.BodeDiagram2.SuspendLayout();
            this.vumeter.SuspendLayout();
            this.groupBoxPresetAll.SuspendLayout();
            this.groupBoxConverters.SuspendLayout();
            this.SuspendLayout();
            // 
            // mute
            // 
            this.mute.BackColor = Color.Silver;
            this.mute.Location = new Point(157, 110);
            this.mute.Name = "mute";
            this.mute.Size = new Size(98, 23);
            this.mute.TabIndex = 0;
            this.mute.Text = "Mute";
            this.mute.UseVisualStyleBackColor = false;
            this.mute.Click += new EventHandler(this.mute_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ImeMode = ImeMode.NoControl;
            this.tabControl1.Location = new Point(226, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(800, 551);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.Gray;
            this.tabPage1.Controls.Add(this.Stereo_Mono);
            this.tabPage1.Controls.Add(this.outputsbox);
            this.tabPage1.Controls.Add(this.About);
            this.tabPage1.Controls.Add(this.linksBox);
            this.tabPage1.Controls.Add(this.inputsBox);
            this.tabPage1.Controls.Add(this.mute);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.RightToLeft = RightToLeft.No;
            this.tabPage1.Size = new Size(792, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Gain";
            this.tabPage1.Click += new EventHandler(this.Level_Changed);
            // 
            // Stereo_Mono
            // 
            this.Stereo_Mono.BackColor = Color.Silver;
            this.Stereo_Mono.Location = new Point(157, 148);
            this.Stereo_Mono.Name = "Stereo_Mono";
            this.Stereo_Mono.Size = new Size(98, 23);
            this.Stereo_Mono.TabIndex = 13;
            this.Stereo_Mono.Text = "Stereo";
            this.Stereo_Mono.UseVisualStyleBackColor = false;
            this.Stereo_Mono.Click += new EventHandler(this.Stereo_Mono_Click);
            // 
            // outputsbox
            // 
            this.outputsbox.BackColor = Color.Transparent;
            this.outputsbox.Controls.Add(this.mute2);
            this.outputsbox.Controls.Add(this.mute1);
            this.outputsbox.Controls.Add(this.label1);
            this.outputsbox.Controls.Add(this.label2);
            this.outputsbox.Controls.Add(this.label3);
            this.outputsbox.Controls.Add(this.label4);
            this.outputsbox.Controls.Add(this.label5);
            this.outputsbox.Controls.Add(this.labelOutput1_2);
            this.outputsbox.Controls.Add(this.out2Level);
            this.outputsbox.Controls.Add(this.level2);
            this.outputsbox.Controls.Add(this.out1Level);
            this.outputsbox.Controls.Add(this.level1);
            this.outputsbox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.outputsbox.ForeColor = Color.Black;
            this.outputsbox.Location = new Point(268, 6);
            this.outputsbox.Name = "outputsbox";
            this.outputsbox.Size = new Size(132, 322);
            this.outputsbox.TabIndex = 12;
            this.outputsbox.TabStop = false;
            this.outputsbox.Text = "Outputs";
            // 
            // mute2
            // 
            this.mute2.BackColor = Color.Silver;
            this.mute2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mute2.Location = new Point(59, 30);
            this.mute2.Name = "mute2";
            this.mute2.Size = new Size(37, 23);
            this.mute2.TabIndex = 13;
            this.mute2.Text = "On";
            this.mute2.UseVisualStyleBackColor = false;
            this.mute2.Click += new EventHandler(this.mute2_Click);
            // 
            // mute1
            // 
            this.mute1.BackColor = Color.Silver;
            this.mute1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mute1.Location = new Point(11, 30);
            this.mute1.Name = "mute1";
            this.mute1.Size = new Size(37, 23);
            this.mute1.TabIndex = 12;
            this.mute1.Text = "On";
            this.mute1.UseVisualStyleBackColor = false;
            this.mute1.Click += new EventHandler(this.mute1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(102, 255);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "-24";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(102, 222);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "-12";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(102, 142);
            this.label3.Name = "label3";
            this.label3.Size = new Size(16, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "-3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(102, 179);
            this.label4.Name = "label4";
            this.label4.Size = new Size(16, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "-6";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(102, 94);
            this.label5.Name = "label5";
            this.label5.Size = new Size(26, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "0dB";
            // 
            // labelOutput1_2
            // 
            this.labelOutput1_2.AutoSize = true;
            this.labelOutput1_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput1_2.Location = new Point(7, 288);
            this.labelOutput1_2.Name = "labelOutput1_2";
            this.labelOutput1_2.Size = new Size(95, 13);
            this.labelOutput1_2.TabIndex = 5;
            this.labelOutput1_2.Text = "Output 1  Output 2";
            // 
            // out2Level
            // 
            this.out2Level.BackColor = Color.Gray;
            this.out2Level.LargeChange = 1;
            this.out2Level.Location = new Point(54, 85);
            this.out2Level.Maximum = 100;
            this.out2Level.Name = "out2Level";
            this.out2Level.Orientation = Orientation.Vertical;
            this.out2Level.Size = new Size(45, 200);
            this.out2Level.TabIndex = 2;
            this.out2Level.TickStyle = TickStyle.Both;
            this.out2Level.Value = 100;
            this.out2Level.ValueChanged += new EventHandler(this.Level_Changed);
            // 
            // level2
            // 
            this.level2.BackColor = Color.White;
            this.level2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.level2.Location = new Point(54, 59);
            this.level2.Name = "level2";
            this.level2.Size = new Size(46, 20);
            this.level2.TabIndex = 4;
            this.level2.Text = "0dB";
            this.level2.TextAlign = HorizontalAlignment.Right;
            // 
            // out1Level
            // 
            this.out1Level.BackColor = Color.Gray;
            this.out1Level.LargeChange = 1;
            this.out1Level.Location = new Point(6, 85);
            this.out1Level.Maximum = 100;
            this.out1Level.Name = "out1Level";
            this.out1Level.Orientation = Orientation.Vertical;
            this.out1Level.Size = new Size(45, 200);
            this.out1Level.TabIndex = 1;
            this.out1Level.TickStyle = TickStyle.Both;
            this.out1Level.Value = 100;
            this.out1Level.ValueChanged += new EventHandler(this.Level_Changed);
            // 
            // level1
            // 
            this.level1.BackColor = Color.White;
            this.level1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.level1.Location = new Point(6, 59);
            this.level1.Name = "level1";
            this.level1.Size = new Size(46, 20);
            this.level1.TabIndex = 0;
            this.level1.Text = "0dB";
            this.level1.TextAlign = HorizontalAlignment.Right;
            // 
            // About
            // 
            this.About.BackColor = Color.Transparent;
            this.About.Image = ((Image)(resources.GetObject("About.Image")));
            this.About.Location = new Point(549, 110);
            this.About.Name = "About";
            this.About.Size = new Size(106, 106);
            this.About.TabIndex = 6;
            this.About.UseVisualStyleBackColor = false;
            this.About.Click += new EventHandler(this.buttonAbout_Click);
            // 
            // linksBox
            // 
            this.linksBox.BackColor = Color.Transparent;
            this.linksBox.Controls.Add(this.sources);
            this.linksBox.Controls.Add(this.choiceOuput2);
            this.linksBox.Controls.Add(this.choiceOuput1);
            this.linksBox.Controls.Add(this.outputs);
            this.linksBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.linksBox.ForeColor = Color.Black;
            this.linksBox.Location = new Point(148, 6);
            this.linksBox.Name = "linksBox";
            this.linksBox.Size = new Size(114, 98);
            this.linksBox.TabIndex = 4;
            this.linksBox.TabStop = false;
            this.linksBox.Text = "Links";
            // 
            // sources
            // 
            this.sources.AutoSize = true;
            this.sources.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sources.Location = new Point(53, 16);
            this.sources.Name = "sources";
            this.sources.Size = new Size(46, 13);
            this.sources.TabIndex = 2;
            this.sources.Text = "Sources";
            // 
            // choiceOuput2
            // 
            this.choiceOuput2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.choiceOuput2.FormattingEnabled = true;
            this.choiceOuput2.Items.AddRange(new object[] {
            "In A",
            "In B",
            "A+B"});
            this.choiceOuput2.Location = new Point(45, 59);
            this.choiceOuput2.Name = "choiceOuput2";
            this.choiceOuput2.Size = new Size(54, 21);
            this.choiceOuput2.TabIndex = 0;
            this.choiceOuput2.Text = "In B";
            this.choiceOuput2.SelectedIndexChanged += new EventHandler(this.choiceOuput2_SelectedIndexChanged);
            // 
            // choiceOuput1
            // 
            this.choiceOuput1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.choiceOuput1.FormattingEnabled = true;
            this.choiceOuput1.Items.AddRange(new object[] {
            "In A",
            "In B",
            "A+B"});
            this.choiceOuput1.Location = new Point(45, 32);
            this.choiceOuput1.Name = "choiceOuput1";
            this.choiceOuput1.Size = new Size(54, 21);
            this.choiceOuput1.TabIndex = 0;
            this.choiceOuput1.Text = "In A";
            this.choiceOuput1.SelectedIndexChanged += new EventHandler(this.choiceOuput1_SelectedIndexChanged);
            // 
            // outputs
            // 
            this.outputs.AutoSize = true;
            this.outputs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.outputs.Location = new Point(6, 37);
            this.outputs.Name = "outputs";
            this.outputs.Size = new Size(33, 39);
            this.outputs.TabIndex = 0;
            this.outputs.Text = "Out 1\r\n\r\nOut 2";
            // 
            // inputsBox
            // 
            this.inputsBox.BackColor = Color.Transparent;
            this.inputsBox.Controls.Add(this.print24);
            this.inputsBox.Controls.Add(this.print12);
            this.inputsBox.Controls.Add(this.print3);
            this.inputsBox.Controls.Add(this.print6);
            this.inputsBox.Controls.Add(this.print0);
            this.inputsBox.Controls.Add(this.labelInputA_B);
            this.inputsBox.Controls.Add(this.inBLevel);
            this.inputsBox.Controls.Add(this.LevelB);
            this.inputsBox.Controls.Add(this.inALevel);
            this.inputsBox.Controls.Add(this.LevelA);
            this.inputsBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.inputsBox.ForeColor = Color.Black;
            this.inputsBox.Location = new Point(10, 6);
            this.inputsBox.Name = "inputsBox";
            this.inputsBox.Size = new Size(132, 322);
            this.inputsBox.TabIndex = 3;
            this.inputsBox.TabStop = false;
            this.inputsBox.Text = "Inputs";
            // 
            // print24
            // 
            this.print24.AutoSize = true;
            this.print24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.print24.Location = new Point(102, 255);
            this.print24.Name = "print24";
            this.print24.Size = new Size(22, 13);
            this.print24.TabIndex = 11;
            this.print24.Text = "-24";
            // 
            // print12
            // 
            this.print12.AutoSize = true;
            this.print12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.print12.Location = new Point(102, 222);
            this.print12.Name = "print12";
            this.print12.Size = new Size(22, 13);
            this.print12.TabIndex = 10;
            this.print12.Text = "-12";
            // 
            // print3
            // 
            this.print3.AutoSize = true;
            this.print3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.print3.Location = new Point(102, 142);
            this.print3.Name = "print3";
            this.print3.Size = new Size(16, 13);
            this.print3.TabIndex = 9;
            this.print3.Text = "-3";
            // 
            // print6
            // 
            this.print6.AutoSize = true;
            this.print6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.print6.Location = new Point(102, 179);
            this.print6.Name = "print6";
            this.print6.Size = new Size(16, 13);
            this.print6.TabIndex = 8;
            this.print6.Text = "-6";
            // 
            // print0
            // 
            this.print0.AutoSize = true;
            this.print0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.print0.Location = new Point(102, 94);
            this.print0.Name = "print0";
            this.print0.Size = new Size(26, 13);
            this.print0.TabIndex = 7;
            this.print0.Text = "0dB";
            // 
            // labelInputA_B
            // 
            this.labelInputA_B.AutoSize = true;
            this.labelInputA_B.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInputA_B.Location = new Point(7, 288);
            this.labelInputA_B.Name = "labelInputA_B";
            this.labelInputA_B.Size = new Size(93, 13);
            this.labelInputA_B.TabIndex = 5;
            this.labelInputA_B.Text = "Input A      Input B";
            // 
            // inBLevel
            // 
            this.inBLevel.BackColor = Color.Gray;
            this.inBLevel.LargeChange = 1;
            this.inBLevel.Location = new Point(54, 85);
            this.inBLevel.Maximum = 100;
            this.inBLevel.Name = "inBLevel";
            this.inBLevel.Orientation = Orientation.Vertical;
            this.inBLevel.Size = new Size(45, 200);
            this.inBLevel.TabIndex = 2;
            this.inBLevel.TickStyle = TickStyle.Both;
            this.inBLevel.Value = 100;
            this.inBLevel.ValueChanged += new EventHandler(this.Level_Changed);
            // 
            // LevelB
            // 
            this.LevelB.BackColor = Color.White;
            this.LevelB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LevelB.Location = new Point(54, 59);
            this.LevelB.Name = "LevelB";
            this.LevelB.Size = new Size(46, 20);
            this.LevelB.TabIndex = 4;
            this.LevelB.Text = "0dB";
            this.LevelB.TextAlign = HorizontalAlignment.Right;
            // 
            // inALevel
            // 
            this.inALevel.BackColor = Color.Gray;
            this.inALevel.Cursor = Cursors.IBeam;
            this.inALevel.LargeChange = 1;
            this.inALevel.Location = new Point(6, 85);
            this.inALevel.Maximum = 100;
            this.inALevel.Name = "inALevel";
            this.inALevel.Orientation = Orientation.Vertical;
            this.inALevel.Size = new Size(45, 200);
            this.inALevel.TabIndex = 1;
            this.inALevel.TickStyle = TickStyle.Both;
            this.inALevel.Value = 100;
            this.inALevel.ValueChanged += new EventHandler(this.Level_Changed);
            // 
            // LevelA
            // 
            this.LevelA.BackColor = Color.White;
            this.LevelA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LevelA.Location = new Point(6, 59);
            this.LevelA.Name = "LevelA";
            this.LevelA.Size = new Size(46, 20);
            this.LevelA.TabIndex = 0;
            this.LevelA.Text = "0dB";
            this.LevelA.TextAlign = HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.Gray;
            this.tabPage2.Controls.Add(this.EQ1);
            this.tabPage2.Controls.Add(this.LowShelf1);
            this.tabPage2.Controls.Add(this.HighShelf1);
            this.tabPage2.Controls.Add(this.BodeDiagram1);
            this.tabPage2.Controls.Add(this.highPass1);
            this.tabPage2.Controls.Add(this.lowPass1);
            this.tabPage2.Controls.Add(this.delay1);
            this.tabPage2.Controls.Add(this.buttonCompressor1);
            this.tabPage2.ImeMode = ImeMode.NoControl;
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(792, 525);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Out1 ";
            this.tabPage2.Paint += new PaintEventHandler(this.tabPage2_Paint);
            // 
            // EQ1
            // 
            this.EQ1.BackColor = Color.Transparent;
            this.EQ1.Controls.Add(this.EQ6UpDownBW1);
            this.EQ1.Controls.Add(this.EQ6UpDownGain1);
            this.EQ1.Controls.Add(this.EQ6UpDownFreq1);
            this.EQ1.Controls.Add(this.EQ5UpDownBW1);
            this.EQ1.Controls.Add(this.EQ5UpDownGain1);
            this.EQ1.Controls.Add(this.EQ5UpDownFreq1);
            this.EQ1.Controls.Add(this.EQ4UpDownBW1);
            this.EQ1.Controls.Add(this.EQ4UpDownGain1);
            this.EQ1.Controls.Add(this.EQ4UpDownFreq1);
            this.EQ1.Controls.Add(this.EQ3UpDownBW1);
            this.EQ1.Controls.Add(this.EQ3UpDownGain1);
            this.EQ1.Controls.Add(this.EQ3UpDownFreq1);
            this.EQ1.Controls.Add(this.EQ2UpDownBW1);
            this.EQ1.Controls.Add(this.EQ2UpDownGain1);
            this.EQ1.Controls.Add(this.EQ2UpDownFreq1);
            this.EQ1.Controls.Add(this.EQ1s);
            this.EQ1.Controls.Add(this.EQ1UpDownBW1);
            this.EQ1.Controls.Add(this.EQ1UpDownGain1);
            this.EQ1.Controls.Add(this.EQ1UpDownFreq1);
            this.EQ1.Controls.Add(this.labelEQ1);
            this.EQ1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1.ForeColor = Color.Black;
            this.EQ1.Location = new Point(363, 411);
            this.EQ1.Name = "EQ1";
            this.EQ1.Size = new Size(422, 106);
            this.EQ1.TabIndex = 6;
            this.EQ1.TabStop = false;
            this.EQ1.Text = "EQ";
            // 
            // EQ6UpDownBW1
            // 
            this.EQ6UpDownBW1.DecimalPlaces = 2;
            this.EQ6UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ6UpDownBW1.Location = new Point(364, 84);
            this.EQ6UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ6UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ6UpDownBW1.Name = "EQ6UpDownBW1";
            this.EQ6UpDownBW1.Size = new Size(53, 20);
            this.EQ6UpDownBW1.TabIndex = 21;
            this.EQ6UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ6UpDownBW1.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ6UpDownGain1
            // 
            this.EQ6UpDownGain1.DecimalPlaces = 1;
            this.EQ6UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ6UpDownGain1.Location = new Point(364, 58);
            this.EQ6UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ6UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ6UpDownGain1.Name = "EQ6UpDownGain1";
            this.EQ6UpDownGain1.Size = new Size(53, 20);
            this.EQ6UpDownGain1.TabIndex = 20;
            this.EQ6UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownGain1.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ6UpDownFreq1
            // 
            this.EQ6UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownFreq1.Location = new Point(364, 33);
            this.EQ6UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ6UpDownFreq1.Name = "EQ6UpDownFreq1";
            this.EQ6UpDownFreq1.Size = new Size(53, 20);
            this.EQ6UpDownFreq1.TabIndex = 19;
            this.EQ6UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownFreq1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            this.EQ6UpDownFreq1.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ5UpDownBW1
            // 
            this.EQ5UpDownBW1.DecimalPlaces = 2;
            this.EQ5UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ5UpDownBW1.Location = new Point(305, 84);
            this.EQ5UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ5UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ5UpDownBW1.Name = "EQ5UpDownBW1";
            this.EQ5UpDownBW1.Size = new Size(53, 20);
            this.EQ5UpDownBW1.TabIndex = 18;
            this.EQ5UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ5UpDownBW1.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ5UpDownGain1
            // 
            this.EQ5UpDownGain1.DecimalPlaces = 1;
            this.EQ5UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ5UpDownGain1.Location = new Point(305, 58);
            this.EQ5UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ5UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ5UpDownGain1.Name = "EQ5UpDownGain1";
            this.EQ5UpDownGain1.Size = new Size(53, 20);
            this.EQ5UpDownGain1.TabIndex = 17;
            this.EQ5UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownGain1.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ5UpDownFreq1
            // 
            this.EQ5UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownFreq1.Location = new Point(305, 33);
            this.EQ5UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ5UpDownFreq1.Name = "EQ5UpDownFreq1";
            this.EQ5UpDownFreq1.Size = new Size(53, 20);
            this.EQ5UpDownFreq1.TabIndex = 16;
            this.EQ5UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownFreq1.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            this.EQ5UpDownFreq1.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ4UpDownBW1
            // 
            this.EQ4UpDownBW1.DecimalPlaces = 2;
            this.EQ4UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ4UpDownBW1.Location = new Point(246, 84);
            this.EQ4UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ4UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ4UpDownBW1.Name = "EQ4UpDownBW1";
            this.EQ4UpDownBW1.Size = new Size(53, 20);
            this.EQ4UpDownBW1.TabIndex = 15;
            this.EQ4UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ4UpDownBW1.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ4UpDownGain1
            // 
            this.EQ4UpDownGain1.DecimalPlaces = 1;
            this.EQ4UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ4UpDownGain1.Location = new Point(246, 58);
            this.EQ4UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ4UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ4UpDownGain1.Name = "EQ4UpDownGain1";
            this.EQ4UpDownGain1.Size = new Size(53, 20);
            this.EQ4UpDownGain1.TabIndex = 14;
            this.EQ4UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownGain1.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ4UpDownFreq1
            // 
            this.EQ4UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownFreq1.Location = new Point(246, 33);
            this.EQ4UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ4UpDownFreq1.Name = "EQ4UpDownFreq1";
            this.EQ4UpDownFreq1.Size = new Size(53, 20);
            this.EQ4UpDownFreq1.TabIndex = 13;
            this.EQ4UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownFreq1.Value = new decimal(new int[] { 2500, 0, 0, 0 });
            this.EQ4UpDownFreq1.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ3UpDownBW1
            // 
            this.EQ3UpDownBW1.DecimalPlaces = 2;
            this.EQ3UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ3UpDownBW1.Location = new Point(187, 82);
            this.EQ3UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ3UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ3UpDownBW1.Name = "EQ3UpDownBW1";
            this.EQ3UpDownBW1.Size = new Size(53, 20);
            this.EQ3UpDownBW1.TabIndex = 12;
            this.EQ3UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ3UpDownBW1.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ3UpDownGain1
            // 
            this.EQ3UpDownGain1.DecimalPlaces = 1;
            this.EQ3UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ3UpDownGain1.Location = new Point(187, 56);
            this.EQ3UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ3UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ3UpDownGain1.Name = "EQ3UpDownGain1";
            this.EQ3UpDownGain1.Size = new Size(53, 20);
            this.EQ3UpDownGain1.TabIndex = 11;
            this.EQ3UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownGain1.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ3UpDownFreq1
            // 
            this.EQ3UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownFreq1.Location = new Point(187, 31);
            this.EQ3UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ3UpDownFreq1.Name = "EQ3UpDownFreq1";
            this.EQ3UpDownFreq1.Size = new Size(53, 20);
            this.EQ3UpDownFreq1.TabIndex = 10;
            this.EQ3UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownFreq1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.EQ3UpDownFreq1.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ2UpDownBW1
            // 
            this.EQ2UpDownBW1.DecimalPlaces = 2;
            this.EQ2UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ2UpDownBW1.Location = new Point(128, 82);
            this.EQ2UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ2UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ2UpDownBW1.Name = "EQ2UpDownBW1";
            this.EQ2UpDownBW1.Size = new Size(53, 20);
            this.EQ2UpDownBW1.TabIndex = 9;
            this.EQ2UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ2UpDownBW1.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ2UpDownGain1
            // 
            this.EQ2UpDownGain1.DecimalPlaces = 1;
            this.EQ2UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ2UpDownGain1.Location = new Point(128, 56);
            this.EQ2UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ2UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ2UpDownGain1.Name = "EQ2UpDownGain1";
            this.EQ2UpDownGain1.Size = new Size(53, 20);
            this.EQ2UpDownGain1.TabIndex = 8;
            this.EQ2UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownGain1.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ2UpDownFreq1
            // 
            this.EQ2UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownFreq1.Location = new Point(128, 31);
            this.EQ2UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ2UpDownFreq1.Name = "EQ2UpDownFreq1";
            this.EQ2UpDownFreq1.Size = new Size(53, 20);
            this.EQ2UpDownFreq1.TabIndex = 7;
            this.EQ2UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownFreq1.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.EQ2UpDownFreq1.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ1s
            // 
            this.EQ1s.AutoSize = true;
            this.EQ1s.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1s.Location = new Point(81, 17);
            this.EQ1s.Name = "EQ1s";
            this.EQ1s.Size = new Size(322, 13);
            this.EQ1s.TabIndex = 6;
            this.EQ1s.Text = "EQ1             EQ2            EQ3             EQ4            EQ5             EQ6";
            // 
            // EQ1UpDownBW1
            // 
            this.EQ1UpDownBW1.DecimalPlaces = 2;
            this.EQ1UpDownBW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownBW1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ1UpDownBW1.Location = new Point(69, 82);
            this.EQ1UpDownBW1.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ1UpDownBW1.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ1UpDownBW1.Name = "EQ1UpDownBW1";
            this.EQ1UpDownBW1.Size = new Size(53, 20);
            this.EQ1UpDownBW1.TabIndex = 5;
            this.EQ1UpDownBW1.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownBW1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ1UpDownBW1.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // EQ1UpDownGain1
            // 
            this.EQ1UpDownGain1.DecimalPlaces = 1;
            this.EQ1UpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownGain1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ1UpDownGain1.Location = new Point(69, 56);
            this.EQ1UpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ1UpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ1UpDownGain1.Name = "EQ1UpDownGain1";
            this.EQ1UpDownGain1.Size = new Size(53, 20);
            this.EQ1UpDownGain1.TabIndex = 4;
            this.EQ1UpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownGain1.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // EQ1UpDownFreq1
            // 
            this.EQ1UpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownFreq1.Location = new Point(69, 31);
            this.EQ1UpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ1UpDownFreq1.Name = "EQ1UpDownFreq1";
            this.EQ1UpDownFreq1.Size = new Size(53, 20);
            this.EQ1UpDownFreq1.TabIndex = 3;
            this.EQ1UpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownFreq1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.EQ1UpDownFreq1.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // labelEQ1
            // 
            this.labelEQ1.AutoSize = true;
            this.labelEQ1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelEQ1.Location = new Point(6, 33);
            this.labelEQ1.Name = "labelEQ1";
            this.labelEQ1.Size = new Size(63, 65);
            this.labelEQ1.TabIndex = 0;
            this.labelEQ1.Text = "Frequency\r\n\r\nGain\r\n\r\nBand Width";
            // 
            // LowShelf1
            // 
            this.LowShelf1.BackColor = Color.Transparent;
            this.LowShelf1.Controls.Add(this.LSUpDownGain1);
            this.LowShelf1.Controls.Add(this.LSUpDownFreq1);
            this.LowShelf1.Controls.Add(this.labelLS1);
            this.LowShelf1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LowShelf1.ForeColor = Color.Black;
            this.LowShelf1.Location = new Point(6, 339);
            this.LowShelf1.Name = "LowShelf1";
            this.LowShelf1.Size = new Size(165, 65);
            this.LowShelf1.TabIndex = 5;
            this.LowShelf1.TabStop = false;
            this.LowShelf1.Text = "Low Shelf";
            // 
            // LSUpDownGain1
            // 
            this.LSUpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LSUpDownGain1.Location = new Point(95, 35);
            this.LSUpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.LSUpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.LSUpDownGain1.Name = "LSUpDownGain1";
            this.LSUpDownGain1.Size = new Size(62, 20);
            this.LSUpDownGain1.TabIndex = 3;
            this.LSUpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.LSUpDownGain1.ValueChanged += new EventHandler(this.LowShelf_Changed);
            // 
            // LSUpDownFreq1
            // 
            this.LSUpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LSUpDownFreq1.Location = new Point(6, 34);
            this.LSUpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LSUpDownFreq1.Name = "LSUpDownFreq1";
            this.LSUpDownFreq1.Size = new Size(62, 20);
            this.LSUpDownFreq1.TabIndex = 2;
            this.LSUpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.LSUpDownFreq1.ValueChanged += new EventHandler(this.LowShelf_Changed);
            // 
            // labelLS1
            // 
            this.labelLS1.AutoSize = true;
            this.labelLS1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLS1.Location = new Point(6, 19);
            this.labelLS1.Name = "labelLS1";
            this.labelLS1.Size = new Size(130, 13);
            this.labelLS1.TabIndex = 0;
            this.labelLS1.Text = "Frequency                 Gain";
            // 
            // HighShelf1
            // 
            this.HighShelf1.BackColor = Color.Transparent;
            this.HighShelf1.Controls.Add(this.HSUpDownGain1);
            this.HighShelf1.Controls.Add(this.HSUpDownFreq1);
            this.HighShelf1.Controls.Add(this.labelHS1);
            this.HighShelf1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.HighShelf1.ForeColor = Color.Black;
            this.HighShelf1.Location = new Point(192, 339);
            this.HighShelf1.Name = "HighShelf1";
            this.HighShelf1.Size = new Size(165, 65);
            this.HighShelf1.TabIndex = 4;
            this.HighShelf1.TabStop = false;
            this.HighShelf1.Text = "High Shelf";
            // 
            // HSUpDownGain1
            // 
            this.HSUpDownGain1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HSUpDownGain1.Location = new Point(95, 35);
            this.HSUpDownGain1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.HSUpDownGain1.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.HSUpDownGain1.Name = "HSUpDownGain1";
            this.HSUpDownGain1.Size = new Size(62, 20);
            this.HSUpDownGain1.TabIndex = 3;
            this.HSUpDownGain1.TextAlign = HorizontalAlignment.Right;
            this.HSUpDownGain1.ValueChanged += new EventHandler(this.HighShelf_Changed);
            // 
            // HSUpDownFreq1
            // 
            this.HSUpDownFreq1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HSUpDownFreq1.Location = new Point(6, 34);
            this.HSUpDownFreq1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HSUpDownFreq1.Name = "HSUpDownFreq1";
            this.HSUpDownFreq1.Size = new Size(62, 20);
            this.HSUpDownFreq1.TabIndex = 2;
            this.HSUpDownFreq1.TextAlign = HorizontalAlignment.Right;
            this.HSUpDownFreq1.Value = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HSUpDownFreq1.ValueChanged += new EventHandler(this.HighShelf_Changed);
            // 
            // labelHS1
            // 
            this.labelHS1.AutoSize = true;
            this.labelHS1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHS1.Location = new Point(6, 19);
            this.labelHS1.Name = "labelHS1";
            this.labelHS1.Size = new Size(130, 13);
            this.labelHS1.TabIndex = 0;
            this.labelHS1.Text = "Frequency                 Gain";
            // 
            // BodeDiagram1
            // 
            this.BodeDiagram1.BackColor = Color.Transparent;
            this.BodeDiagram1.Controls.Add(this.TextBD1dB);
            this.BodeDiagram1.Controls.Add(this.TextBD1freq);
            this.BodeDiagram1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BodeDiagram1.ForeColor = Color.Black;
            this.BodeDiagram1.Location = new Point(6, 6);
            this.BodeDiagram1.Name = "BodeDiagram1";
            this.BodeDiagram1.Size = new Size(779, 327);
            this.BodeDiagram1.TabIndex = 3;
            this.BodeDiagram1.TabStop = false;
            this.BodeDiagram1.Text = "Bode Diagram";
            // 
            // TextBD1dB
            // 
            this.TextBD1dB.AutoSize = true;
            this.TextBD1dB.BackColor = Color.Black;
            this.TextBD1dB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBD1dB.ForeColor = Color.Gray;
            this.TextBD1dB.Location = new Point(730, 35);
            this.TextBD1dB.Name = "TextBD1dB";
            this.TextBD1dB.Size = new Size(35, 247);
            this.TextBD1dB.TabIndex = 15;
            this.TextBD1dB.Text = "+9dB\r\n\r\n+6dB\r\n\r\n+3dB\r\n\r\n0dB\r\n\r\n-3dB\r\n\r\n-6dB\r\n\r\n-9dB\r\n\r\n-12dB\r\n\r\n-15dB\r\n\r\n-18dB";
            // 
            // TextBD1freq
            // 
            this.TextBD1freq.AutoSize = true;
            this.TextBD1freq.BackColor = Color.Black;
            this.TextBD1freq.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBD1freq.ForeColor = Color.Gray;
            this.TextBD1freq.Location = new Point(20, 290);
            this.TextBD1freq.Name = "TextBD1freq";
            this.TextBD1freq.Size = new Size(656, 13);
            this.TextBD1freq.TabIndex = 14;
            this.TextBD1freq.Text = "10Hz                                                           100Hz                                                            1kHz                                                            10kHz";
            // 
            // highPass1
            // 
            this.highPass1.BackColor = Color.Transparent;
            this.highPass1.Controls.Add(this.HP1Choice);
            this.highPass1.Controls.Add(this.HP1UpDown1);
            this.highPass1.Controls.Add(this.labelHP1);
            this.highPass1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.highPass1.ForeColor = Color.Black;
            this.highPass1.Location = new Point(115, 410);
            this.highPass1.Name = "highPass1";
            this.highPass1.Size = new Size(118, 107);
            this.highPass1.TabIndex = 2;
            this.highPass1.TabStop = false;
            this.highPass1.Text = "High Pass Filter";
            // 
            // HP1Choice
            // 
            this.HP1Choice.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HP1Choice.FormattingEnabled = true;
            this.HP1Choice.Items.AddRange(new object[] {
            "1st Order",
            "12dB But",
            "24dB LR"});
            this.HP1Choice.Location = new Point(6, 74);
            this.HP1Choice.Name = "HP1Choice";
            this.HP1Choice.Size = new Size(79, 21);
            this.HP1Choice.TabIndex = 3;
            this.HP1Choice.Text = "1st Order";
            this.HP1Choice.SelectedIndexChanged += new EventHandler(this.HighPass_Changed);
            // 
            // HP1UpDown1
            // 
            this.HP1UpDown1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HP1UpDown1.Location = new Point(6, 34);
            this.HP1UpDown1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HP1UpDown1.Name = "HP1UpDown1";
            this.HP1UpDown1.Size = new Size(61, 20);
            this.HP1UpDown1.TabIndex = 1;
            this.HP1UpDown1.TextAlign = HorizontalAlignment.Right;
            this.HP1UpDown1.ValueChanged += new EventHandler(this.HighPass_Changed);
            // 
            // labelHP1
            // 
            this.labelHP1.AutoSize = true;
            this.labelHP1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHP1.Location = new Point(6, 18);
            this.labelHP1.Name = "labelHP1";
            this.labelHP1.Size = new Size(57, 52);
            this.labelHP1.TabIndex = 0;
            this.labelHP1.Text = "Frequency\r\n\r\n\r\nShape";
            // 
            // lowPass1
            // 
            this.lowPass1.BackColor = Color.Transparent;
            this.lowPass1.Controls.Add(this.LP1UpDown1);
            this.lowPass1.Controls.Add(this.LP1Choice);
            this.lowPass1.Controls.Add(this.labelLP1);
            this.lowPass1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lowPass1.ForeColor = Color.Black;
            this.lowPass1.Location = new Point(239, 410);
            this.lowPass1.Name = "lowPass1";
            this.lowPass1.Size = new Size(118, 107);
            this.lowPass1.TabIndex = 1;
            this.lowPass1.TabStop = false;
            this.lowPass1.Text = "Low Pass Filter";
            // 
            // LP1UpDown1
            // 
            this.LP1UpDown1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LP1UpDown1.Location = new Point(9, 34);
            this.LP1UpDown1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LP1UpDown1.Name = "LP1UpDown1";
            this.LP1UpDown1.Size = new Size(62, 20);
            this.LP1UpDown1.TabIndex = 3;
            this.LP1UpDown1.TextAlign = HorizontalAlignment.Right;
            this.LP1UpDown1.Value = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LP1UpDown1.ValueChanged += new EventHandler(this.LowPass_Changed);
            // 
            // LP1Choice
            // 
            this.LP1Choice.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LP1Choice.FormattingEnabled = true;
            this.LP1Choice.Items.AddRange(new object[] {
            "1st Order",
            "12dB But",
            "24dB LR"});
            this.LP1Choice.Location = new Point(9, 74);
            this.LP1Choice.Name = "LP1Choice";
            this.LP1Choice.Size = new Size(79, 21);
            this.LP1Choice.TabIndex = 2;
            this.LP1Choice.Text = "1st Order";
            this.LP1Choice.SelectedIndexChanged += new EventHandler(this.LowPass_Changed);
            // 
            // labelLP1
            // 
            this.labelLP1.AutoSize = true;
            this.labelLP1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLP1.Location = new Point(6, 18);
            this.labelLP1.Name = "labelLP1";
            this.labelLP1.Size = new Size(57, 52);
            this.labelLP1.TabIndex = 0;
            this.labelLP1.Text = "Frequency\r\n\r\n\r\nShape";
            // 
            // delay1
            // 
            this.delay1.BackColor = Color.Transparent;
            this.delay1.Controls.Add(this.labelDelay1);
            this.delay1.Controls.Add(this.delayUpDown1);
            this.delay1.Controls.Add(this.pola1);
            this.delay1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.delay1.ForeColor = Color.Black;
            this.delay1.Location = new Point(6, 410);
            this.delay1.Name = "delay1";
            this.delay1.Size = new Size(103, 107);
            this.delay1.TabIndex = 0;
            this.delay1.TabStop = false;
            this.delay1.Text = "Delay";
            // 
            // labelDelay1
            // 
            this.labelDelay1.AutoSize = true;
            this.labelDelay1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDelay1.Location = new Point(58, 36);
            this.labelDelay1.Name = "labelDelay1";
            this.labelDelay1.Size = new Size(41, 52);
            this.labelDelay1.TabIndex = 3;
            this.labelDelay1.Text = "ms\r\n\r\n\r\nPolarity";
            // 
            // delayUpDown1
            // 
            this.delayUpDown1.DecimalPlaces = 1;
            this.delayUpDown1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.delayUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.delayUpDown1.Location = new Point(6, 34);
            this.delayUpDown1.Maximum = new decimal(new int[] { 340, 0, 0, 0 });
            this.delayUpDown1.Name = "delayUpDown1";
            this.delayUpDown1.Size = new Size(49, 20);
            this.delayUpDown1.TabIndex = 2;
            this.delayUpDown1.TextAlign = HorizontalAlignment.Right;
            this.delayUpDown1.ValueChanged += new EventHandler(this.delayUpDown_ValueChanged);
            // 
            // pola1
            // 
            this.pola1.BackColor = Color.Silver;
            this.pola1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pola1.Location = new Point(6, 69);
            this.pola1.Name = "pola1";
            this.pola1.Size = new Size(49, 23);
            this.pola1.TabIndex = 1;
            this.pola1.Text = "Norm.";
            this.pola1.UseVisualStyleBackColor = false;
            this.pola1.Click += new EventHandler(this.pola_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.Gray;
            this.tabPage3.Controls.Add(this.EQ2);
            this.tabPage3.Controls.Add(this.HighShelf2);
            this.tabPage3.Controls.Add(this.LowShelf2);
            this.tabPage3.Controls.Add(this.lowPass2);
            this.tabPage3.Controls.Add(this.highPass2);
            this.tabPage3.Controls.Add(this.delay2);
            this.tabPage3.Controls.Add(this.BodeDiagram2);
            this.tabPage3.Controls.Add(this.buttonCompressor2);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(792, 525);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Out2";
            this.tabPage3.Paint += new PaintEventHandler(this.tabPage3_Paint);
            // 
            // EQ2
            // 
            this.EQ2.BackColor = Color.Transparent;
            this.EQ2.Controls.Add(this.EQ6UpDownBW2);
            this.EQ2.Controls.Add(this.EQ6UpDownGain2);
            this.EQ2.Controls.Add(this.EQ6UpDownFreq2);
            this.EQ2.Controls.Add(this.EQ5UpDownBW2);
            this.EQ2.Controls.Add(this.EQ5UpDownGain2);
            this.EQ2.Controls.Add(this.EQ5UpDownFreq2);
            this.EQ2.Controls.Add(this.EQ4UpDownBW2);
            this.EQ2.Controls.Add(this.EQ4UpDownGain2);
            this.EQ2.Controls.Add(this.EQ4UpDownFreq2);
            this.EQ2.Controls.Add(this.EQ3UpDownBW2);
            this.EQ2.Controls.Add(this.EQ3UpDownGain2);
            this.EQ2.Controls.Add(this.EQ3UpDownFreq2);
            this.EQ2.Controls.Add(this.EQ2UpDownBW2);
            this.EQ2.Controls.Add(this.EQ2UpDownGain2);
            this.EQ2.Controls.Add(this.EQ2UpDownFreq2);
            this.EQ2.Controls.Add(this.EQ2s);
            this.EQ2.Controls.Add(this.EQ1UpDownBW2);
            this.EQ2.Controls.Add(this.EQ1UpDownGain2);
            this.EQ2.Controls.Add(this.EQ1UpDownFreq2);
            this.EQ2.Controls.Add(this.labelEQ2);
            this.EQ2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2.ForeColor = Color.Black;
            this.EQ2.Location = new Point(363, 411);
            this.EQ2.Name = "EQ2";
            this.EQ2.Size = new Size(422, 106);
            this.EQ2.TabIndex = 10;
            this.EQ2.TabStop = false;
            this.EQ2.Text = "EQ";
            // 
            // EQ6UpDownBW2
            // 
            this.EQ6UpDownBW2.DecimalPlaces = 2;
            this.EQ6UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ6UpDownBW2.Location = new Point(364, 84);
            this.EQ6UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ6UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ6UpDownBW2.Name = "EQ6UpDownBW2";
            this.EQ6UpDownBW2.Size = new Size(53, 20);
            this.EQ6UpDownBW2.TabIndex = 21;
            this.EQ6UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ6UpDownBW2.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ6UpDownGain2
            // 
            this.EQ6UpDownGain2.DecimalPlaces = 1;
            this.EQ6UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ6UpDownGain2.Location = new Point(364, 58);
            this.EQ6UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ6UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ6UpDownGain2.Name = "EQ6UpDownGain2";
            this.EQ6UpDownGain2.Size = new Size(53, 20);
            this.EQ6UpDownGain2.TabIndex = 20;
            this.EQ6UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownGain2.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ6UpDownFreq2
            // 
            this.EQ6UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ6UpDownFreq2.Location = new Point(364, 33);
            this.EQ6UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ6UpDownFreq2.Name = "EQ6UpDownFreq2";
            this.EQ6UpDownFreq2.Size = new Size(53, 20);
            this.EQ6UpDownFreq2.TabIndex = 19;
            this.EQ6UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ6UpDownFreq2.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            this.EQ6UpDownFreq2.ValueChanged += new EventHandler(this.EQ6_Changed);
            // 
            // EQ5UpDownBW2
            // 
            this.EQ5UpDownBW2.DecimalPlaces = 2;
            this.EQ5UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ5UpDownBW2.Location = new Point(305, 84);
            this.EQ5UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ5UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ5UpDownBW2.Name = "EQ5UpDownBW2";
            this.EQ5UpDownBW2.Size = new Size(53, 20);
            this.EQ5UpDownBW2.TabIndex = 18;
            this.EQ5UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ5UpDownBW2.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ5UpDownGain2
            // 
            this.EQ5UpDownGain2.DecimalPlaces = 1;
            this.EQ5UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ5UpDownGain2.Location = new Point(305, 58);
            this.EQ5UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ5UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ5UpDownGain2.Name = "EQ5UpDownGain2";
            this.EQ5UpDownGain2.Size = new Size(53, 20);
            this.EQ5UpDownGain2.TabIndex = 17;
            this.EQ5UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownGain2.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ5UpDownFreq2
            // 
            this.EQ5UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ5UpDownFreq2.Location = new Point(305, 33);
            this.EQ5UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ5UpDownFreq2.Name = "EQ5UpDownFreq2";
            this.EQ5UpDownFreq2.Size = new Size(53, 20);
            this.EQ5UpDownFreq2.TabIndex = 16;
            this.EQ5UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ5UpDownFreq2.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            this.EQ5UpDownFreq2.ValueChanged += new EventHandler(this.EQ5_Changed);
            // 
            // EQ4UpDownBW2
            // 
            this.EQ4UpDownBW2.DecimalPlaces = 2;
            this.EQ4UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ4UpDownBW2.Location = new Point(246, 84);
            this.EQ4UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ4UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ4UpDownBW2.Name = "EQ4UpDownBW2";
            this.EQ4UpDownBW2.Size = new Size(53, 20);
            this.EQ4UpDownBW2.TabIndex = 15;
            this.EQ4UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ4UpDownBW2.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ4UpDownGain2
            // 
            this.EQ4UpDownGain2.DecimalPlaces = 1;
            this.EQ4UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ4UpDownGain2.Location = new Point(246, 58);
            this.EQ4UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ4UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ4UpDownGain2.Name = "EQ4UpDownGain2";
            this.EQ4UpDownGain2.Size = new Size(53, 20);
            this.EQ4UpDownGain2.TabIndex = 14;
            this.EQ4UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownGain2.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ4UpDownFreq2
            // 
            this.EQ4UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ4UpDownFreq2.Location = new Point(246, 33);
            this.EQ4UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ4UpDownFreq2.Name = "EQ4UpDownFreq2";
            this.EQ4UpDownFreq2.Size = new Size(53, 20);
            this.EQ4UpDownFreq2.TabIndex = 13;
            this.EQ4UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ4UpDownFreq2.Value = new decimal(new int[] { 2500, 0, 0, 0 });
            this.EQ4UpDownFreq2.ValueChanged += new EventHandler(this.EQ4_Changed);
            // 
            // EQ3UpDownBW2
            // 
            this.EQ3UpDownBW2.DecimalPlaces = 2;
            this.EQ3UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ3UpDownBW2.Location = new Point(187, 82);
            this.EQ3UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ3UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ3UpDownBW2.Name = "EQ3UpDownBW2";
            this.EQ3UpDownBW2.Size = new Size(53, 20);
            this.EQ3UpDownBW2.TabIndex = 12;
            this.EQ3UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ3UpDownBW2.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ3UpDownGain2
            // 
            this.EQ3UpDownGain2.DecimalPlaces = 1;
            this.EQ3UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ3UpDownGain2.Location = new Point(187, 56);
            this.EQ3UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ3UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ3UpDownGain2.Name = "EQ3UpDownGain2";
            this.EQ3UpDownGain2.Size = new Size(53, 20);
            this.EQ3UpDownGain2.TabIndex = 11;
            this.EQ3UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownGain2.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ3UpDownFreq2
            // 
            this.EQ3UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ3UpDownFreq2.Location = new Point(187, 31);
            this.EQ3UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ3UpDownFreq2.Name = "EQ3UpDownFreq2";
            this.EQ3UpDownFreq2.Size = new Size(53, 20);
            this.EQ3UpDownFreq2.TabIndex = 10;
            this.EQ3UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ3UpDownFreq2.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.EQ3UpDownFreq2.ValueChanged += new EventHandler(this.EQ3_Changed);
            // 
            // EQ2UpDownBW2
            // 
            this.EQ2UpDownBW2.DecimalPlaces = 2;
            this.EQ2UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ2UpDownBW2.Location = new Point(128, 82);
            this.EQ2UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ2UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ2UpDownBW2.Name = "EQ2UpDownBW2";
            this.EQ2UpDownBW2.Size = new Size(53, 20);
            this.EQ2UpDownBW2.TabIndex = 9;
            this.EQ2UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ2UpDownBW2.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ2UpDownGain2
            // 
            this.EQ2UpDownGain2.DecimalPlaces = 1;
            this.EQ2UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ2UpDownGain2.Location = new Point(128, 56);
            this.EQ2UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ2UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ2UpDownGain2.Name = "EQ2UpDownGain2";
            this.EQ2UpDownGain2.Size = new Size(53, 20);
            this.EQ2UpDownGain2.TabIndex = 8;
            this.EQ2UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownGain2.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ2UpDownFreq2
            // 
            this.EQ2UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2UpDownFreq2.Location = new Point(128, 31);
            this.EQ2UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ2UpDownFreq2.Name = "EQ2UpDownFreq2";
            this.EQ2UpDownFreq2.Size = new Size(53, 20);
            this.EQ2UpDownFreq2.TabIndex = 7;
            this.EQ2UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ2UpDownFreq2.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.EQ2UpDownFreq2.ValueChanged += new EventHandler(this.EQ2_Changed);
            // 
            // EQ2s
            // 
            this.EQ2s.AutoSize = true;
            this.EQ2s.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ2s.Location = new Point(81, 17);
            this.EQ2s.Name = "EQ2s";
            this.EQ2s.Size = new Size(322, 13);
            this.EQ2s.TabIndex = 6;
            this.EQ2s.Text = "EQ1             EQ2            EQ3             EQ4            EQ5             EQ6";
            // 
            // EQ1UpDownBW2
            // 
            this.EQ1UpDownBW2.DecimalPlaces = 2;
            this.EQ1UpDownBW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownBW2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ1UpDownBW2.Location = new Point(69, 82);
            this.EQ1UpDownBW2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.EQ1UpDownBW2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.EQ1UpDownBW2.Name = "EQ1UpDownBW2";
            this.EQ1UpDownBW2.Size = new Size(53, 20);
            this.EQ1UpDownBW2.TabIndex = 5;
            this.EQ1UpDownBW2.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownBW2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EQ1UpDownBW2.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // EQ1UpDownGain2
            // 
            this.EQ1UpDownGain2.DecimalPlaces = 1;
            this.EQ1UpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownGain2.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.EQ1UpDownGain2.Location = new Point(69, 56);
            this.EQ1UpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.EQ1UpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.EQ1UpDownGain2.Name = "EQ1UpDownGain2";
            this.EQ1UpDownGain2.Size = new Size(53, 20);
            this.EQ1UpDownGain2.TabIndex = 4;
            this.EQ1UpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownGain2.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // EQ1UpDownFreq2
            // 
            this.EQ1UpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EQ1UpDownFreq2.Location = new Point(69, 31);
            this.EQ1UpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.EQ1UpDownFreq2.Name = "EQ1UpDownFreq2";
            this.EQ1UpDownFreq2.Size = new Size(53, 20);
            this.EQ1UpDownFreq2.TabIndex = 3;
            this.EQ1UpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.EQ1UpDownFreq2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.EQ1UpDownFreq2.ValueChanged += new EventHandler(this.EQ1_Changed);
            // 
            // labelEQ2
            // 
            this.labelEQ2.AutoSize = true;
            this.labelEQ2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelEQ2.Location = new Point(6, 33);
            this.labelEQ2.Name = "labelEQ2";
            this.labelEQ2.Size = new Size(63, 65);
            this.labelEQ2.TabIndex = 0;
            this.labelEQ2.Text = "Frequency\r\n\r\nGain\r\n\r\nBand Width";
            // 
            // HighShelf2
            // 
            this.HighShelf2.BackColor = Color.Transparent;
            this.HighShelf2.Controls.Add(this.HSUpDownGain2);
            this.HighShelf2.Controls.Add(this.HSUpDownFreq2);
            this.HighShelf2.Controls.Add(this.labelHS2);
            this.HighShelf2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.HighShelf2.ForeColor = Color.Black;
            this.HighShelf2.Location = new Point(192, 339);
            this.HighShelf2.Name = "HighShelf2";
            this.HighShelf2.Size = new Size(165, 65);
            this.HighShelf2.TabIndex = 9;
            this.HighShelf2.TabStop = false;
            this.HighShelf2.Text = "High Shelf";
            // 
            // HSUpDownGain2
            // 
            this.HSUpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HSUpDownGain2.Location = new Point(95, 35);
            this.HSUpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.HSUpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.HSUpDownGain2.Name = "HSUpDownGain2";
            this.HSUpDownGain2.Size = new Size(62, 20);
            this.HSUpDownGain2.TabIndex = 3;
            this.HSUpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.HSUpDownGain2.ValueChanged += new EventHandler(this.HighShelf_Changed);
            // 
            // HSUpDownFreq2
            // 
            this.HSUpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HSUpDownFreq2.Location = new Point(6, 34);
            this.HSUpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HSUpDownFreq2.Name = "HSUpDownFreq2";
            this.HSUpDownFreq2.Size = new Size(62, 20);
            this.HSUpDownFreq2.TabIndex = 2;
            this.HSUpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.HSUpDownFreq2.Value = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HSUpDownFreq2.ValueChanged += new EventHandler(this.HighShelf_Changed);
            // 
            // labelHS2
            // 
            this.labelHS2.AutoSize = true;
            this.labelHS2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHS2.Location = new Point(6, 19);
            this.labelHS2.Name = "labelHS2";
            this.labelHS2.Size = new Size(130, 13);
            this.labelHS2.TabIndex = 0;
            this.labelHS2.Text = "Frequency                 Gain";
            // 
            // LowShelf2
            // 
            this.LowShelf2.BackColor = Color.Transparent;
            this.LowShelf2.Controls.Add(this.LSUpDownGain2);
            this.LowShelf2.Controls.Add(this.LSUpDownFreq2);
            this.LowShelf2.Controls.Add(this.labelLS2);
            this.LowShelf2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LowShelf2.ForeColor = Color.Black;
            this.LowShelf2.Location = new Point(6, 339);
            this.LowShelf2.Name = "LowShelf2";
            this.LowShelf2.Size = new Size(165, 65);
            this.LowShelf2.TabIndex = 8;
            this.LowShelf2.TabStop = false;
            this.LowShelf2.Text = "Low Shelf";
            // 
            // LSUpDownGain2
            // 
            this.LSUpDownGain2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LSUpDownGain2.Location = new Point(95, 35);
            this.LSUpDownGain2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.LSUpDownGain2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.LSUpDownGain2.Name = "LSUpDownGain2";
            this.LSUpDownGain2.Size = new Size(62, 20);
            this.LSUpDownGain2.TabIndex = 3;
            this.LSUpDownGain2.TextAlign = HorizontalAlignment.Right;
            this.LSUpDownGain2.ValueChanged += new EventHandler(this.LowShelf_Changed);
            // 
            // LSUpDownFreq2
            // 
            this.LSUpDownFreq2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LSUpDownFreq2.Location = new Point(6, 34);
            this.LSUpDownFreq2.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LSUpDownFreq2.Name = "LSUpDownFreq2";
            this.LSUpDownFreq2.Size = new Size(62, 20);
            this.LSUpDownFreq2.TabIndex = 2;
            this.LSUpDownFreq2.TextAlign = HorizontalAlignment.Right;
            this.LSUpDownFreq2.ValueChanged += new EventHandler(this.LowShelf_Changed);
            // 
            // labelLS2
            // 
            this.labelLS2.AutoSize = true;
            this.labelLS2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLS2.Location = new Point(6, 19);
            this.labelLS2.Name = "labelLS2";
            this.labelLS2.Size = new Size(130, 13);
            this.labelLS2.TabIndex = 0;
            this.labelLS2.Text = "Frequency                 Gain";
            // 
            // lowPass2
            // 
            this.lowPass2.BackColor = Color.Transparent;
            this.lowPass2.Controls.Add(this.LP2UpDown1);
            this.lowPass2.Controls.Add(this.LP2Choice);
            this.lowPass2.Controls.Add(this.labelLP2);
            this.lowPass2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lowPass2.ForeColor = Color.Black;
            this.lowPass2.Location = new Point(239, 410);
            this.lowPass2.Name = "lowPass2";
            this.lowPass2.Size = new Size(118, 107);
            this.lowPass2.TabIndex = 7;
            this.lowPass2.TabStop = false;
            this.lowPass2.Text = "Low Pass Filter";
            // 
            // LP2UpDown1
            // 
            this.LP2UpDown1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LP2UpDown1.Location = new Point(9, 34);
            this.LP2UpDown1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LP2UpDown1.Name = "LP2UpDown1";
            this.LP2UpDown1.Size = new Size(62, 20);
            this.LP2UpDown1.TabIndex = 3;
            this.LP2UpDown1.TextAlign = HorizontalAlignment.Right;
            this.LP2UpDown1.Value = new decimal(new int[] { 24000, 0, 0, 0 });
            this.LP2UpDown1.ValueChanged += new EventHandler(this.LowPass_Changed);
            // 
            // LP2Choice
            // 
            this.LP2Choice.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LP2Choice.FormattingEnabled = true;
            this.LP2Choice.Items.AddRange(new object[] {
            "1st Order",
            "12dB But",
            "24dB LR"});
            this.LP2Choice.Location = new Point(9, 74);
            this.LP2Choice.Name = "LP2Choice";
            this.LP2Choice.Size = new Size(79, 21);
            this.LP2Choice.TabIndex = 2;
            this.LP2Choice.Text = "1st Order";
            this.LP2Choice.SelectedIndexChanged += new EventHandler(this.LowPass_Changed);
            // 
            // labelLP2
            // 
            this.labelLP2.AutoSize = true;
            this.labelLP2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLP2.Location = new Point(6, 18);
            this.labelLP2.Name = "labelLP2";
            this.labelLP2.Size = new Size(57, 52);
            this.labelLP2.TabIndex = 0;
            this.labelLP2.Text = "Frequency\r\n\r\n\r\nShape";
            // 
            // highPass2
            // 
            this.highPass2.BackColor = Color.Transparent;
            this.highPass2.Controls.Add(this.HP2Choice);
            this.highPass2.Controls.Add(this.HP2UpDown1);
            this.highPass2.Controls.Add(this.labelHP2);
            this.highPass2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.highPass2.ForeColor = Color.Black;
            this.highPass2.Location = new Point(115, 410);
            this.highPass2.Name = "highPass2";
            this.highPass2.Size = new Size(118, 107);
            this.highPass2.TabIndex = 6;
            this.highPass2.TabStop = false;
            this.highPass2.Text = "High Pass Filter";
            // 
            // HP2Choice
            // 
            this.HP2Choice.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HP2Choice.FormattingEnabled = true;
            this.HP2Choice.Items.AddRange(new object[] {
            "1st Order",
            "12dB But",
            "24dB LR"});
            this.HP2Choice.Location = new Point(6, 74);
            this.HP2Choice.Name = "HP2Choice";
            this.HP2Choice.Size = new Size(79, 21);
            this.HP2Choice.TabIndex = 3;
            this.HP2Choice.Text = "1st Order";
            this.HP2Choice.SelectedIndexChanged += new EventHandler(this.HighPass_Changed);
            // 
            // HP2UpDown1
            // 
            this.HP2UpDown1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HP2UpDown1.Location = new Point(6, 34);
            this.HP2UpDown1.Maximum = new decimal(new int[] { 24000, 0, 0, 0 });
            this.HP2UpDown1.Name = "HP2UpDown1";
            this.HP2UpDown1.Size = new Size(61, 20);
            this.HP2UpDown1.TabIndex = 1;
            this.HP2UpDown1.TextAlign = HorizontalAlignment.Right;
            this.HP2UpDown1.ValueChanged += new EventHandler(this.HighPass_Changed);
            // 
            // labelHP2
            // 
            this.labelHP2.AutoSize = true;
            this.labelHP2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHP2.Location = new Point(6, 18);
            this.labelHP2.Name = "labelHP2";
            this.labelHP2.Size = new Size(57, 52);
            this.labelHP2.TabIndex = 0;
            this.labelHP2.Text = "Frequency\r\n\r\n\r\nShape";
            // 
            // delay2
            // 
            this.delay2.BackColor = Color.Transparent;
            this.delay2.Controls.Add(this.labelDelay2);
            this.delay2.Controls.Add(this.delayUpDown2);
            this.delay2.Controls.Add(this.pola2);
            this.delay2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.delay2.ForeColor = Color.Black;
            this.delay2.Location = new Point(6, 410);
            this.delay2.Name = "delay2";
            this.delay2.Size = new Size(103, 107);
            this.delay2.TabIndex = 5;
            this.delay2.TabStop = false;
            this.delay2.Text = "Delay";
            // 
            // labelDelay2
            // 
            this.labelDelay2.AutoSize = true;
            this.labelDelay2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDelay2.Location = new Point(58, 36);
            this.labelDelay2.Name = "labelDelay2";
            this.labelDelay2.Size = new Size(41, 52);
            this.labelDelay2.TabIndex = 3;
            this.labelDelay2.Text = "ms\r\n\r\n\r\nPolarity";
            // 
            // delayUpDown2
            // 
            this.delayUpDown2.DecimalPlaces = 1;
            this.delayUpDown2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.delayUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.delayUpDown2.Location = new Point(6, 34);
            this.delayUpDown2.Maximum = new decimal(new int[] { 340, 0, 0, 0 });
            this.delayUpDown2.Name = "delayUpDown2";
            this.delayUpDown2.Size = new Size(49, 20);
            this.delayUpDown2.TabIndex = 2;
            this.delayUpDown2.TextAlign = HorizontalAlignment.Right;
            this.delayUpDown2.ValueChanged += new EventHandler(this.delayUpDown_ValueChanged);
            // 
            // pola2
            // 
            this.pola2.BackColor = Color.Silver;
            this.pola2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pola2.Location = new Point(6, 69);
            this.pola2.Name = "pola2";
            this.pola2.Size = new Size(49, 23);
            this.pola2.TabIndex = 1;
            this.pola2.Text = "Norm.";
            this.pola2.UseVisualStyleBackColor = false;
            this.pola2.Click += new EventHandler(this.pola_Click);
            // 
            // BodeDiagram2
            // 
            this.BodeDiagram2.BackColor = Color.Transparent;
            this.BodeDiagram2.Controls.Add(this.TextBD2dB);
            this.BodeDiagram2.Controls.Add(this.TextBD2freq);
            this.BodeDiagram2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BodeDiagram2.ForeColor = Color.Black;
            this.BodeDiagram2.Location = new Point(6, 6);
            this.BodeDiagram2.Name = "BodeDiagram2";
            this.BodeDiagram2.Size = new Size(779, 327);
            this.BodeDiagram2.TabIndex = 4;
            this.BodeDiagram2.TabStop = false;
            this.BodeDiagram2.Text = "Bode Diagram";
            // 
            // TextBD2dB
            // 
            this.TextBD2dB.AutoSize = true;
            this.TextBD2dB.BackColor = Color.Black;
            this.TextBD2dB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBD2dB.ForeColor = Color.Gray;
            this.TextBD2dB.Location = new Point(730, 35);
            this.TextBD2dB.Name = "TextBD2dB";
            this.TextBD2dB.Size = new Size(35, 247);
            this.TextBD2dB.TabIndex = 15;
            this.TextBD2dB.Text = "+9dB\r\n\r\n+6dB\r\n\r\n+3dB\r\n\r\n0dB\r\n\r\n-3dB\r\n\r\n-6dB\r\n\r\n-9dB\r\n\r\n-12dB\r\n\r\n-15dB\r\n\r\n-18dB";
            // 
            // TextBD2freq
            // 
            this.TextBD2freq.AutoSize = true;
            this.TextBD2freq.BackColor = Color.Black;
            this.TextBD2freq.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBD2freq.ForeColor = Color.Gray;
            this.TextBD2freq.Location = new Point(20, 290);
            this.TextBD2freq.Name = "TextBD2freq";
            this.TextBD2freq.Size = new Size(656, 13);
            this.TextBD2freq.TabIndex = 14;
            this.TextBD2freq.Text = "10Hz                                                           100Hz                                                            1kHz                                                            10kHz";
            // 
            // vumeter
            // 
            this.vumeter.BackColor = Color.Transparent;
            this.vumeter.Controls.Add(this.labelVuInputs18n);
            this.vumeter.Controls.Add(this.labelVuInputs12n);
            this.vumeter.Controls.Add(this.labelVuInputs6n);
            this.vumeter.Controls.Add(this.labelVuInputs18p);
            this.vumeter.Controls.Add(this.labelVuInputs12p);
            this.vumeter.Controls.Add(this.labelVuInputs6p);
            this.vumeter.Controls.Add(this.labelVuInputs0);
            this.vumeter.Controls.Add(this.labelVuA_B);
            this.vumeter.Controls.Add(this.labelVuInputs);
            this.vumeter.Controls.Add(this.lim18n);
            this.vumeter.Controls.Add(this.lim12n);
            this.vumeter.Controls.Add(this.lim6n);
            this.vumeter.Controls.Add(this.lim18);
            this.vumeter.Controls.Add(this.lim12);
            this.vumeter.Controls.Add(this.lim6);
            this.vumeter.Controls.Add(this.lim0);
            this.vumeter.Controls.Add(this.labelVu1_2);
            this.vumeter.Controls.Add(this.outputLimiters);
            this.vumeter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vumeter.ForeColor = Color.Black;
            this.vumeter.Location = new Point(12, 40);
            this.vumeter.Name = "vumeter";
            this.vumeter.Size = new Size(208, 269);
            this.vumeter.TabIndex = 5;
            this.vumeter.TabStop = false;
            this.vumeter.Text = "VU Meter";
            // 
            // labelVuInputs18n
            // 
            this.labelVuInputs18n.AutoSize = true;
            this.labelVuInputs18n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs18n.Location = new Point(60, 248);
            this.labelVuInputs18n.Name = "labelVuInputs18n";
            this.labelVuInputs18n.Size = new Size(35, 13);
            this.labelVuInputs18n.TabIndex = 20;
            this.labelVuInputs18n.Text = "-18dB";
            // 
            // labelVuInputs12n
            // 
            this.labelVuInputs12n.AutoSize = true;
            this.labelVuInputs12n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs12n.Location = new Point(60, 215);
            this.labelVuInputs12n.Name = "labelVuInputs12n";
            this.labelVuInputs12n.Size = new Size(35, 13);
            this.labelVuInputs12n.TabIndex = 19;
            this.labelVuInputs12n.Text = "-12dB";
            // 
            // labelVuInputs6n
            // 
            this.labelVuInputs6n.AutoSize = true;
            this.labelVuInputs6n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs6n.Location = new Point(60, 182);
            this.labelVuInputs6n.Name = "labelVuInputs6n";
            this.labelVuInputs6n.Size = new Size(29, 13);
            this.labelVuInputs6n.TabIndex = 18;
            this.labelVuInputs6n.Text = "-6dB";
            // 
            // labelVuInputs18p
            // 
            this.labelVuInputs18p.AutoSize = true;
            this.labelVuInputs18p.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs18p.Location = new Point(57, 40);
            this.labelVuInputs18p.Name = "labelVuInputs18p";
            this.labelVuInputs18p.Size = new Size(38, 13);
            this.labelVuInputs18p.TabIndex = 17;
            this.labelVuInputs18p.Text = "+18dB";
            // 
            // labelVuInputs12p
            // 
            this.labelVuInputs12p.AutoSize = true;
            this.labelVuInputs12p.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs12p.Location = new Point(57, 76);
            this.labelVuInputs12p.Name = "labelVuInputs12p";
            this.labelVuInputs12p.Size = new Size(38, 13);
            this.labelVuInputs12p.TabIndex = 16;
            this.labelVuInputs12p.Text = "+12dB";
            // 
            // labelVuInputs6p
            // 
            this.labelVuInputs6p.AutoSize = true;
            this.labelVuInputs6p.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs6p.Location = new Point(57, 109);
            this.labelVuInputs6p.Name = "labelVuInputs6p";
            this.labelVuInputs6p.Size = new Size(32, 13);
            this.labelVuInputs6p.TabIndex = 15;
            this.labelVuInputs6p.Text = "+6dB";
            // 
            // labelVuInputs0
            // 
            this.labelVuInputs0.AutoSize = true;
            this.labelVuInputs0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs0.Location = new Point(60, 144);
            this.labelVuInputs0.Name = "labelVuInputs0";
            this.labelVuInputs0.Size = new Size(26, 13);
            this.labelVuInputs0.TabIndex = 14;
            this.labelVuInputs0.Text = "0dB";
            // 
            // labelVuA_B
            // 
            this.labelVuA_B.AutoSize = true;
            this.labelVuA_B.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuA_B.Location = new Point(16, 32);
            this.labelVuA_B.Name = "labelVuA_B";
            this.labelVuA_B.Size = new Size(36, 13);
            this.labelVuA_B.TabIndex = 12;
            this.labelVuA_B.Text = "A     B";
            // 
            // labelVuInputs
            // 
            this.labelVuInputs.AutoSize = true;
            this.labelVuInputs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVuInputs.Location = new Point(16, 16);
            this.labelVuInputs.Name = "labelVuInputs";
            this.labelVuInputs.Size = new Size(36, 13);
            this.labelVuInputs.TabIndex = 11;
            this.labelVuInputs.Text = "Inputs";
            // 
            // lim18n
            // 
            this.lim18n.AutoSize = true;
            this.lim18n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim18n.Location = new Point(164, 248);
            this.lim18n.Name = "lim18n";
            this.lim18n.Size = new Size(35, 13);
            this.lim18n.TabIndex = 10;
            this.lim18n.Text = "-18dB";
            // 
            // lim12n
            // 
            this.lim12n.AutoSize = true;
            this.lim12n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim12n.Location = new Point(164, 215);
            this.lim12n.Name = "lim12n";
            this.lim12n.Size = new Size(35, 13);
            this.lim12n.TabIndex = 9;
            this.lim12n.Text = "-12dB";
            // 
            // lim6n
            // 
            this.lim6n.AutoSize = true;
            this.lim6n.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim6n.Location = new Point(164, 182);
            this.lim6n.Name = "lim6n";
            this.lim6n.Size = new Size(29, 13);
            this.lim6n.TabIndex = 7;
            this.lim6n.Text = "-6dB";
            // 
            // lim18
            // 
            this.lim18.AutoSize = true;
            this.lim18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim18.Location = new Point(161, 40);
            this.lim18.Name = "lim18";
            this.lim18.Size = new Size(38, 13);
            this.lim18.TabIndex = 6;
            this.lim18.Text = "+18dB";
            // 
            // lim12
            // 
            this.lim12.AutoSize = true;
            this.lim12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim12.Location = new Point(161, 76);
            this.lim12.Name = "lim12";
            this.lim12.Size = new Size(38, 13);
            this.lim12.TabIndex = 5;
            this.lim12.Text = "+12dB";
            // 
            // lim6
            // 
            this.lim6.AutoSize = true;
            this.lim6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim6.Location = new Point(161, 109);
            this.lim6.Name = "lim6";
            this.lim6.Size = new Size(32, 13);
            this.lim6.TabIndex = 4;
            this.lim6.Text = "+6dB";
            // 
            // lim0
            // 
            this.lim0.AutoSize = true;
            this.lim0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lim0.Location = new Point(164, 144);
            this.lim0.Name = "lim0";
            this.lim0.Size = new Size(26, 13);
            this.lim0.TabIndex = 3;
            this.lim0.Text = "0dB";
            // 
            // labelVu1_2
            // 
            this.labelVu1_2.AutoSize = true;
            this.labelVu1_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVu1_2.Location = new Point(120, 32);
            this.labelVu1_2.Name = "labelVu1_2";
            this.labelVu1_2.Size = new Size(34, 13);
            this.labelVu1_2.TabIndex = 1;
            this.labelVu1_2.Text = "1     2";
            // 
            // outputLimiters
            // 
            this.outputLimiters.AutoSize = true;
            this.outputLimiters.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.outputLimiters.Location = new Point(120, 16);
            this.outputLimiters.Name = "outputLimiters";
            this.outputLimiters.Size = new Size(44, 13);
            this.outputLimiters.TabIndex = 0;
            this.outputLimiters.Text = "Outputs";
            // 
            // timer40ms
            // 
            this.timer40ms.Enabled = true;
            this.timer40ms.Interval = 40;
            this.timer40ms.Tick += new EventHandler(this.timer40ms_Tick);
            // 
            // groupBoxPresetAll
            // 
            this.groupBoxPresetAll.BackColor = Color.Transparent;
            this.groupBoxPresetAll.Controls.Add(this.textBoxItemName);
            this.groupBoxPresetAll.Controls.Add(this.buttonLoadAll);
            this.groupBoxPresetAll.Controls.Add(this.buttonSaveAll);
            this.groupBoxPresetAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPresetAll.ForeColor = Color.Black;
            this.groupBoxPresetAll.Location = new Point(12, 513);
            this.groupBoxPresetAll.Name = "groupBoxPresetAll";
            this.groupBoxPresetAll.Size = new Size(208, 50);
            this.groupBoxPresetAll.TabIndex = 7;
            this.groupBoxPresetAll.TabStop = false;
            this.groupBoxPresetAll.Text = "Preset";
            // 
            // textBoxItemName
            // 
            this.textBoxItemName.Location = new Point(75, 23);
            this.textBoxItemName.MaxLength = 100;
            this.textBoxItemName.Name = "textBoxItemName";
            this.textBoxItemName.Size = new Size(127, 20);
            this.textBoxItemName.TabIndex = 2;
            // 
            // buttonLoadAll
            // 
            this.buttonLoadAll.BackgroundImage = ((Image)(resources.GetObject("buttonLoadAll.BackgroundImage")));
            this.buttonLoadAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonLoadAll.Location = new Point(36, 19);
            this.buttonLoadAll.Name = "buttonLoadAll";
            this.buttonLoadAll.Size = new Size(24, 24);
            this.buttonLoadAll.TabIndex = 1;
            this.buttonLoadAll.UseVisualStyleBackColor = true;
            this.buttonLoadAll.Click += new EventHandler(this.buttonLoadAll_Click);
            // 
            // buttonSaveAll
            // 
            this.buttonSaveAll.BackgroundImage = ((Image)(resources.GetObject("buttonSaveAll.BackgroundImage")));
            this.buttonSaveAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonSaveAll.Location = new Point(6, 19);
            this.buttonSaveAll.Name = "buttonSaveAll";
            this.buttonSaveAll.Size = new Size(24, 24);
            this.buttonSaveAll.TabIndex = 0;
            this.buttonSaveAll.UseVisualStyleBackColor = true;
            this.buttonSaveAll.Click += new EventHandler(this.buttonSaveAll_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xml files (*.xml)|*.xml";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBoxConverters
            // 
            this.groupBoxConverters.BackColor = Color.Transparent;
            this.groupBoxConverters.Controls.Add(this.textBoxOut12);
            this.groupBoxConverters.Controls.Add(this.textBoxInAB);
            this.groupBoxConverters.Controls.Add(this.textBoxFeOut12);
            this.groupBoxConverters.Controls.Add(this.textBoxFeInAB);
            this.groupBoxConverters.Controls.Add(this.label6);
            this.groupBoxConverters.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxConverters.ForeColor = Color.Black;
            this.groupBoxConverters.Location = new Point(13, 338);
            this.groupBoxConverters.Name = "groupBoxConverters";
            this.groupBoxConverters.Size = new Size(207, 151);
            this.groupBoxConverters.TabIndex = 8;
            this.groupBoxConverters.TabStop = false;
            this.groupBoxConverters.Text = "Converters";
            // 
            // textBoxOut12
            // 
            this.textBoxOut12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOut12.Location = new Point(6, 98);
            this.textBoxOut12.Margin = new Padding(3, 0, 3, 3);
            this.textBoxOut12.Name = "textBoxOut12";
            this.textBoxOut12.ReadOnly = true;
            this.textBoxOut12.Size = new Size(195, 20);
            this.textBoxOut12.TabIndex = 7;
            this.textBoxOut12.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxInAB
            // 
            this.textBoxInAB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInAB.Location = new Point(6, 33);
            this.textBoxInAB.Margin = new Padding(3, 0, 3, 3);
            this.textBoxInAB.Name = "textBoxInAB";
            this.textBoxInAB.ReadOnly = true;
            this.textBoxInAB.Size = new Size(195, 20);
            this.textBoxInAB.TabIndex = 6;
            this.textBoxInAB.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxFeOut12
            // 
            this.textBoxFeOut12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFeOut12.Location = new Point(145, 121);
            this.textBoxFeOut12.Margin = new Padding(3, 0, 3, 3);
            this.textBoxFeOut12.Name = "textBoxFeOut12";
            this.textBoxFeOut12.ReadOnly = true;
            this.textBoxFeOut12.Size = new Size(56, 20);
            this.textBoxFeOut12.TabIndex = 5;
            this.textBoxFeOut12.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxFeInAB
            // 
            this.textBoxFeInAB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFeInAB.Location = new Point(145, 56);
            this.textBoxFeInAB.Margin = new Padding(3, 0, 3, 3);
            this.textBoxFeInAB.Name = "textBoxFeInAB";
            this.textBoxFeInAB.ReadOnly = true;
            this.textBoxFeInAB.Size = new Size(56, 20);
            this.textBoxFeInAB.TabIndex = 4;
            this.textBoxFeInAB.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(6, 16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(88, 78);
            this.label6.TabIndex = 2;
            this.label6.Text = "Input Converter\r\n\r\n\r\n\r\n\r\nOutput Converter";
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(9, 31);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Parameters";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // buttonCompressor1
            // 
            this.buttonCompressor1.Location = new Point(363, 360);
            this.buttonCompressor1.Name = "buttonCompressor1";
            this.buttonCompressor1.Size = new Size(100, 23);
            this.buttonCompressor1.Text = "Compressor";
            this.buttonCompressor1.UseVisualStyleBackColor = true;
            this.buttonCompressor1.Click += new EventHandler(this.buttonCompressor_Click);
            // 
            // buttonCompressor2
            // 
            this.buttonCompressor2.Location = new Point(363, 360);
            this.buttonCompressor2.Name = "buttonCompressor2";
            this.buttonCompressor2.Size = new Size(100, 23);
            this.buttonCompressor2.Text = "Compressor";
            this.buttonCompressor2.UseVisualStyleBackColor = true;
            this.buttonCompressor2.Click += new EventHandler(this.buttonCompressor_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(1037, 574);
            this.Controls.Add(this.groupBoxConverters);
            this.Controls.Add(this.groupBoxPresetAll);
            this.Controls.Add(this.vumeter);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Processor Audio Unit - MME";
            this.Load += new EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.outputsbox.ResumeLayout(false);
            this.outputsbox.PerformLayout();
            ((ISupportInitialize)(this.out2Level)).EndInit();
            ((ISupportInitialize)(this.out1Level)).EndInit();
            this.linksBox.ResumeLayout(false);
            this.linksBox.PerformLayout();
            this.inputsBox.ResumeLayout(false);
            this.inputsBox.PerformLayout();
            ((ISupportInitialize)(this.inBLevel)).EndInit();
            ((ISupportInitialize)(this.inALevel)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.EQ1.ResumeLayout(false);
            this.EQ1.PerformLayout();
            ((ISupportInitialize)(this.EQ6UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ6UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ6UpDownFreq1)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownFreq1)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownFreq1)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownFreq1)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownFreq1)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownBW1)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownGain1)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownFreq1)).EndInit();
            this.LowShelf1.ResumeLayout(false);
            this.LowShelf1.PerformLayout();
            ((ISupportInitialize)(this.LSUpDownGain1)).EndInit();
            ((ISupportInitialize)(this.LSUpDownFreq1)).EndInit();
            this.HighShelf1.ResumeLayout(false);
            this.HighShelf1.PerformLayout();
            ((ISupportInitialize)(this.HSUpDownGain1)).EndInit();
            ((ISupportInitialize)(this.HSUpDownFreq1)).EndInit();
            this.BodeDiagram1.ResumeLayout(false);
            this.BodeDiagram1.PerformLayout();
            this.highPass1.ResumeLayout(false);
            this.highPass1.PerformLayout();
            ((ISupportInitialize)(this.HP1UpDown1)).EndInit();
            this.lowPass1.ResumeLayout(false);
            this.lowPass1.PerformLayout();
            ((ISupportInitialize)(this.LP1UpDown1)).EndInit();
            this.delay1.ResumeLayout(false);
            this.delay1.PerformLayout();
            ((ISupportInitialize)(this.delayUpDown1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.EQ2.ResumeLayout(false);
            this.EQ2.PerformLayout();
            ((ISupportInitialize)(this.EQ6UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ6UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ6UpDownFreq2)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ5UpDownFreq2)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ4UpDownFreq2)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ3UpDownFreq2)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ2UpDownFreq2)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownBW2)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownGain2)).EndInit();
            ((ISupportInitialize)(this.EQ1UpDownFreq2)).EndInit();
            this.HighShelf2.ResumeLayout(false);
            this.HighShelf2.PerformLayout();
            ((ISupportInitialize)(this.HSUpDownGain2)).EndInit();
            ((ISupportInitialize)(this.HSUpDownFreq2)).EndInit();
            this.LowShelf2.ResumeLayout(false);
            this.LowShelf2.PerformLayout();
            ((ISupportInitialize)(this.LSUpDownGain2)).EndInit();
            ((ISupportInitialize)(this.LSUpDownFreq2)).EndInit();
            this.lowPass2.ResumeLayout(false);
            this.lowPass2.PerformLayout();
            ((ISupportInitialize)(this.LP2UpDown1)).EndInit();
            this.highPass2.ResumeLayout(false);
            this.highPass2.PerformLayout();
            ((ISupportInitialize)(this.HP2UpDown1)).EndInit();
            this.delay2.ResumeLayout(false);
            this.delay2.PerformLayout();
            ((ISupportInitialize)(this.delayUpDown2)).EndInit();
            this.BodeDiagram2.ResumeLayout(false);
            this.BodeDiagram2.PerformLayout();
            this.vumeter.ResumeLayout(false);
            this.vumeter.PerformLayout();
            this.groupBoxPresetAll.ResumeLayout(false);
            this.groupBoxPresetAll.PerformLayout();
            this.groupBoxConverters.ResumeLayout(false);
            this.groupBoxConverters.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
