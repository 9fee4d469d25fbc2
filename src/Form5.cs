/*
 * Edits one output channel's compressor settings, which live in the shared native processor block
 * that Module1 owns, and draws a small graph of the threshold. SetText stores the channel name
 * ("Out1" or "Out2") in a static field and loads ratio, attack, release and threshold from fixed
 * byte offsets into the four spin boxes. Each ValueChanged handler converts its control's value
 * and writes it to that channel's offset. When the main form reports stereo mode, the handler also
 * writes it to the other channel's offset. Every path creates the block through Module1 first if
 * it is still null, and each handler ends by redrawing the graph with the Graphics and brushes
 * that Init creates.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProcessorInterfaceApp
{
	/// <summary>
	/// Description résumée de Form5.
	/// </summary>
	public unsafe class Form5 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Group box whose surface is the graph canvas; its Paint event triggers a redraw.
		/// </summary>
		private System.Windows.Forms.GroupBox Characteristic;
		/// <summary>
		/// Threshold in dB, from -18 to +18 in 0.1 steps; it also sets the height of the red line
		/// in the graph.
		/// </summary>
		private System.Windows.Forms.NumericUpDown CompUpDownThreshold;
		/// <summary>
		/// Ratio from 1 to 10 in 0.1 steps, stored in the block as a double without conversion.
		/// </summary>
		private System.Windows.Forms.NumericUpDown CompUpDownRatio;
		/// <summary>
		/// Attack in milliseconds, from 0.5 to 500 in 0.5 steps, stored in the block as a sample
		/// count.
		/// </summary>
		private System.Windows.Forms.NumericUpDown CompUpDownAttack;
		/// <summary>
		/// Release in seconds, from 0.01 to 10 in 0.01 steps, stored in the block as a sample
		/// count.
		/// </summary>
		private System.Windows.Forms.NumericUpDown CompUpDownRelease;
		private System.Windows.Forms.Label labelComp;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Channel chosen by SetText and read by every handler to pick its offsets; being static,
		/// it is shared by all Form5 instances. Any value other than "Out1" or "Out2" makes the
		/// handlers write nothing.
		/// </summary>
		private static string text ;
		private System.Windows.Forms.Label labelText;
		private System.Windows.Forms.Label TextBD1dB;
		private System.Windows.Forms.Label TextBD1freq;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Graphics for the Characteristic group box, created once in Init; all graph drawing goes
		/// through it.
		/// </summary>
		private System.Drawing.Graphics gCaract;
		/// <summary>
		/// Brushes created in Init and released in Dispose.
		/// </summary>
		private SolidBrush BackGroundGraph, SolidBrushGray, SolidBrushWhite, SolidBrushRed;

		public Form5()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			// Init must run after InitializeComponent, because it calls CreateGraphics on the
			// group box that InitializeComponent creates.
			Init();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The Graphics and brushes come from Init and belong to this form, so they are
				// released together with the designer components.
				gCaract.Dispose();
				BackGroundGraph.Dispose();
				SolidBrushGray.Dispose();
				SolidBrushWhite.Dispose();
				SolidBrushRed.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5));
			this.Characteristic = new System.Windows.Forms.GroupBox();
			this.TextBD1freq = new System.Windows.Forms.Label();
			this.TextBD1dB = new System.Windows.Forms.Label();
			this.CompUpDownThreshold = new System.Windows.Forms.NumericUpDown();
			this.CompUpDownRatio = new System.Windows.Forms.NumericUpDown();
			this.CompUpDownAttack = new System.Windows.Forms.NumericUpDown();
			this.CompUpDownRelease = new System.Windows.Forms.NumericUpDown();
			this.labelComp = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelText = new System.Windows.Forms.Label();
			this.Characteristic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownAttack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownRelease)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// Characteristic
			// 
			this.Characteristic.BackColor = System.Drawing.Color.Transparent;
			this.Characteristic.Controls.Add(this.TextBD1freq);
			this.Characteristic.Controls.Add(this.TextBD1dB);
			this.Characteristic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Characteristic.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Characteristic.Location = new System.Drawing.Point(12, 25);
			this.Characteristic.Name = "Characteristic";
			this.Characteristic.Size = new System.Drawing.Size(252, 250);
			this.Characteristic.TabIndex = 8;
			this.Characteristic.TabStop = false;
			this.Characteristic.Text = "Characteristic";
			this.Characteristic.Paint += new System.Windows.Forms.PaintEventHandler(this.Characteristic_Paint);
			// 
			// TextBD1freq
			// 
			this.TextBD1freq.AutoSize = true;
			this.TextBD1freq.BackColor = System.Drawing.Color.Black;
			this.TextBD1freq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TextBD1freq.ForeColor = System.Drawing.Color.Gray;
			this.TextBD1freq.Location = new System.Drawing.Point(17, 212);
			this.TextBD1freq.Name = "TextBD1freq";
			this.TextBD1freq.Size = new System.Drawing.Size(187, 13);
			this.TextBD1freq.TabIndex = 17;
			this.TextBD1freq.Text = " -18    -12     -6      0      +6    +12   +18";
			// 
			// TextBD1dB
			// 
			this.TextBD1dB.AutoSize = true;
			this.TextBD1dB.BackColor = System.Drawing.Color.Black;
			this.TextBD1dB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TextBD1dB.ForeColor = System.Drawing.Color.Gray;
			this.TextBD1dB.Location = new System.Drawing.Point(202, 35);
			this.TextBD1dB.Name = "TextBD1dB";
			this.TextBD1dB.Size = new System.Drawing.Size(38, 169);
			this.TextBD1dB.TabIndex = 16;
			this.TextBD1dB.Text = "+18dB\r\n\r\n+12dB\r\n\r\n+6dB\r\n\r\n0dB\r\n\r\n-6dB\r\n\r\n-12dB\r\n\r\n-18dB";
			// 
			// CompUpDownThreshold
			// 
			this.CompUpDownThreshold.DecimalPlaces = 1;
			this.CompUpDownThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CompUpDownThreshold.Increment = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  65536});
			this.CompUpDownThreshold.Location = new System.Drawing.Point(23, 305);
			this.CompUpDownThreshold.Maximum = new System.Decimal(new int[] {
																				18,
																				0,
																				0,
																				0});
			this.CompUpDownThreshold.Minimum = new System.Decimal(new int[] {
																				18,
																				0,
																				0,
																				-2147483648});
			this.CompUpDownThreshold.Name = "CompUpDownThreshold";
			this.CompUpDownThreshold.Size = new System.Drawing.Size(47, 20);
			this.CompUpDownThreshold.TabIndex = 7;
			this.CompUpDownThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CompUpDownThreshold.Value = new System.Decimal(new int[] {
																			  18,
																			  0,
																			  0,
																			  0});
			this.CompUpDownThreshold.ValueChanged += new System.EventHandler(this.Threshold_Changed);
			// 
			// CompUpDownRatio
			// 
			this.CompUpDownRatio.DecimalPlaces = 1;
			this.CompUpDownRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CompUpDownRatio.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.CompUpDownRatio.Location = new System.Drawing.Point(120, 305);
			this.CompUpDownRatio.Maximum = new System.Decimal(new int[] {
																			10,
																			0,
																			0,
																			0});
			this.CompUpDownRatio.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.CompUpDownRatio.Name = "CompUpDownRatio";
			this.CompUpDownRatio.Size = new System.Drawing.Size(47, 20);
			this.CompUpDownRatio.TabIndex = 6;
			this.CompUpDownRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CompUpDownRatio.Value = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.CompUpDownRatio.ValueChanged += new System.EventHandler(this.Ratio_Changed);
			// 
			// CompUpDownAttack
			// 
			this.CompUpDownAttack.DecimalPlaces = 1;
			this.CompUpDownAttack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CompUpDownAttack.Increment = new System.Decimal(new int[] {
																			   5,
																			   0,
																			   0,
																			   65536});
			this.CompUpDownAttack.Location = new System.Drawing.Point(23, 358);
			this.CompUpDownAttack.Maximum = new System.Decimal(new int[] {
																			 500,
																			 0,
																			 0,
																			 0});
			this.CompUpDownAttack.Minimum = new System.Decimal(new int[] {
																			 5,
																			 0,
																			 0,
																			 65536});
			this.CompUpDownAttack.Name = "CompUpDownAttack";
			this.CompUpDownAttack.Size = new System.Drawing.Size(47, 20);
			this.CompUpDownAttack.TabIndex = 5;
			this.CompUpDownAttack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CompUpDownAttack.Value = new System.Decimal(new int[] {
																		   5,
																		   0,
																		   0,
																		   65536});
			this.CompUpDownAttack.ValueChanged += new System.EventHandler(this.Attack_Changed);
			// 
			// CompUpDownRelease
			// 
			this.CompUpDownRelease.DecimalPlaces = 2;
			this.CompUpDownRelease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CompUpDownRelease.Increment = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				131072});
			this.CompUpDownRelease.Location = new System.Drawing.Point(120, 358);
			this.CompUpDownRelease.Maximum = new System.Decimal(new int[] {
																			  10,
																			  0,
																			  0,
																			  0});
			this.CompUpDownRelease.Minimum = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  131072});
			this.CompUpDownRelease.Name = "CompUpDownRelease";
			this.CompUpDownRelease.Size = new System.Drawing.Size(47, 20);
			this.CompUpDownRelease.TabIndex = 4;
			this.CompUpDownRelease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CompUpDownRelease.Value = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			131072});
			this.CompUpDownRelease.ValueChanged += new System.EventHandler(this.Release_Changed);
			// 
			// labelComp
			// 
			this.labelComp.AutoSize = true;
			this.labelComp.BackColor = System.Drawing.Color.Transparent;
			this.labelComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelComp.Location = new System.Drawing.Point(20, 287);
			this.labelComp.Name = "labelComp";
			this.labelComp.Size = new System.Drawing.Size(209, 91);
			this.labelComp.TabIndex = 1;
			this.labelComp.Text = "Threshold                  Ratio         Knee        \r\n\r\n                 dB\r\n\r" +
				"\nAttack                       Release\r\n\r\n                 ms              " +
				"              s";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.Location = new System.Drawing.Point(236, 336);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 10;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Location = new System.Drawing.Point(214, 336);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			// 
			// labelText
			// 
			this.labelText.AutoSize = true;
			this.labelText.BackColor = System.Drawing.Color.Transparent;
			this.labelText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelText.Location = new System.Drawing.Point(84, 9);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(72, 13);
			this.labelText.TabIndex = 11;
			this.labelText.Text = "Compressor";
			this.labelText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Form5
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(277, 390);
			this.Controls.Add(this.labelText);
			this.Controls.Add(this.CompUpDownThreshold);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.CompUpDownRatio);
			this.Controls.Add(this.CompUpDownAttack);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.CompUpDownRelease);
			this.Controls.Add(this.Characteristic);
			this.Controls.Add(this.labelComp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form5";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Processing Audio Unit - MME";
			this.Characteristic.ResumeLayout(false);
			this.Characteristic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownAttack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CompUpDownRelease)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		// target: ratio double
		// attack n sample
		// release n sample

		// --------------------------- Callbacks to controls -------------------------------

		private void Ratio_Changed(object sender, System.EventArgs e)
		{
			// 0 means no known channel, 1 selects the Out1 offsets and 2 the Out2 offsets.
			uint index;

			index = 0;

			if((text == "Out1")) 
				index = 1;
			else if((text == "Out2")) 
				index = 2;
		
			// Lazy creation: allocate sizeof(ProcessorInterface) bytes through Module1, initialize
			// them only if the allocation is non-null, free the memory and rethrow if
			// initialization throws, then publish the pointer in Module1.processorInterface. The
			// same pattern guards each later access below.
			if (Module1.processorInterface == null)
			{ 
				ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
				try
				{
					if (processorInterface != null)
					{ 
						processorInterface = Module1.InitProcessorInterface(processorInterface); 
					}
					else
					{
						processorInterface = null; 
					}
				}
				catch
				{
					Module1.delete(processorInterface); 
					throw;
				}
				Module1.processorInterface = processorInterface; 
			}
		
			// Out1's ratio is a double at offset 8376; Out2's is at 8384.
			if(index == 1)
			{
				ProcessorInterface* processorInterface = Module1.processorInterface; 
				if (processorInterface == null)
				{ 
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}

				*(double*) ((byte*) processorInterface + 8376) = (double) CompUpDownRatio.Value;

				processorInterface = Module1.processorInterface;
				if (processorInterface == null)
				{
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface;
				}
				// Reads the 32-bit handle at offset 11304 and turns it back into the Form1 it
				// refers to. When that form's Stereo_Mono control reads "Stereo", the ratio is
				// copied into Out2's slot so both channels stay equal.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) ((byte*) Module1.processorInterface + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(double*) ((byte*) Module1.GetProcessorInterface() + 8384) = (double) CompUpDownRatio.Value;
			}			
			else if(index == 2)
			{
				*(double*) ((byte*) Module1.GetProcessorInterface() + 8384) = (double) CompUpDownRatio.Value;

				// Stereo copy in the other direction: Out1's slot at 8376 receives the same ratio.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) (MainFormHandle*) ((byte*) Module1.GetProcessorInterface() + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(double*) ((byte*) Module1.GetProcessorInterface() + 8376) = (double) CompUpDownRatio.Value;
			}

			// Runs on every change, even when index is 0 and nothing was written.
			Characteristic_show();
		}
		
		private void Attack_Changed(object sender, System.EventArgs e)
		{
			uint index;

			index = 0;

			if((text == "Out1")) 
				index = 1;
			else if((text == "Out2")) 
				index = 2;
			
			if (Module1.processorInterface == null)
			{ 
				ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
				try
				{
					if (processorInterface != null)
					{ 
						processorInterface = Module1.InitProcessorInterface(processorInterface); 
					}
					else
					{
						processorInterface = null; 
					}
				}
				catch
				{
					Module1.delete(processorInterface); 
					throw;
				}
				Module1.processorInterface = processorInterface; 
			}

			// sr is read only after the block is known to exist; it converts times into sample
			// counts below.
			double sampling_freq = Module1.processorInterface->sr;

			// Attack becomes ms × sr / 1000, truncated to a whole sample count; for example, 10 ms
			// with sr 44100 gives 441. Out1 stores it as 32 bits at 8348, Out2 at 8352.
			if(index == 1)
			{
				ProcessorInterface* processorInterface = Module1.processorInterface; 
				if (processorInterface == null)
				{ 
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}

				*(int*) ((byte*) processorInterface + 8348) = (int) (uint) ((double) CompUpDownAttack.Value * sampling_freq / 1000.0);

				processorInterface = Module1.processorInterface;
				if (processorInterface == null)
				{
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface;
				}
				// In stereo mode the same count is copied to Out2's attack slot.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) ((byte*) Module1.processorInterface + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(int*) ((byte*) Module1.GetProcessorInterface() + 8352) = (int) (uint) ((double) CompUpDownAttack.Value * (sampling_freq / 1000.0));
			}			
			else if(index == 2)
			{
				*(int*) ((byte*) Module1.GetProcessorInterface() + 8352) = (int) (uint) ((double) CompUpDownAttack.Value * (sampling_freq / 1000.0));
				// In stereo mode Out1's attack slot at 8348 receives the same count.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) (MainFormHandle*) ((byte*) Module1.GetProcessorInterface() + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(int*) ((byte*) Module1.GetProcessorInterface() + 8348) = (int) (uint) ((double) CompUpDownAttack.Value * (sampling_freq / 1000.0));
			}

			Characteristic_show();
		}

		private void Release_Changed(object sender, System.EventArgs e)
		{
			uint index;

			index = 0;

			if((text == "Out1")) 
				index = 1;
			else if((text == "Out2")) 
				index = 2;
			
			if (Module1.processorInterface == null)
			{ 
				ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
				try
				{
					if (processorInterface != null)
					{ 
						processorInterface = Module1.InitProcessorInterface(processorInterface); 
					}
					else
					{
						processorInterface = null; 
					}
				}
				catch
				{
					Module1.delete(processorInterface); 
					throw;
				}
				Module1.processorInterface = processorInterface; 
			}

			// Release becomes seconds × sr, truncated; for example, 0.25 s with sr 48000 gives
			// 12000 samples. Out1's slot is 8364 and Out2's is 8368.
			double sampling_freq = Module1.processorInterface->sr;

			if(index == 1)
			{
				ProcessorInterface* processorInterface = Module1.processorInterface; 
				if (processorInterface == null)
				{ 
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}

				*(int*) ((byte*) processorInterface + 8364) = (int) (uint) ((double) CompUpDownRelease.Value * sampling_freq);
				
				processorInterface = Module1.processorInterface;
				if (processorInterface == null)
				{
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface;
				}
				// The handle is read through the local pointer, which by this point equals
				// Module1.processorInterface.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) ((byte*) processorInterface + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(int*) ((byte*) Module1.GetProcessorInterface() + 8368) = (int) (uint) ((double) CompUpDownRelease.Value * sampling_freq);
			}
			else if(index == 2)
			{
				*(int*) ((byte*) Module1.GetProcessorInterface() + 8368) = (int) (uint) ((double) CompUpDownRelease.Value * sampling_freq);

				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) (MainFormHandle*) ((byte*) Module1.GetProcessorInterface() + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(int*) ((byte*) Module1.GetProcessorInterface() + 8364) = (int) (uint) ((double) CompUpDownRelease.Value * sampling_freq);
			}
			
			Characteristic_show();
		}

		private void Threshold_Changed(object sender, System.EventArgs e)
		{
			uint index;

			index = 0;

			if((text == "Out1")) 
				index = 1;
			else if((text == "Out2")) 
				index = 2;			
			
			if (Module1.processorInterface == null)
			{ 
				ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
				try
				{
					if (processorInterface != null)
					{ 
						processorInterface = Module1.InitProcessorInterface(processorInterface); 
					}
					else
					{
						processorInterface = null; 
					}
				}
				catch
				{
					Module1.delete(processorInterface); 
					throw;
				}
				Module1.processorInterface = processorInterface; 
			}

			// The threshold goes from dB to linear gain with 10^(dB/20), is scaled by 8250,
			// truncated, masked to its low 16 bits and halved by the shift into a 16-bit slot
			// (Out1 at 8336, Out2 at 8338). For example, 0 dB gives 8250 and then 4125; +18 dB
			// gives about 65532 and then 32766; -18 dB gives about 1038 and then 519.
			if(index == 1)
			{
				ProcessorInterface* processorInterface = Module1.processorInterface; 
				if (processorInterface == null)
				{ 
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				*(short*) ((byte*) processorInterface + 8336) = (short) ((ushort) ((uint) (System.Math.Pow(10.0, (double) CompUpDownThreshold.Value / 20.0) * (double) 8250) & 0xFFFFu) >> 1);

				processorInterface = Module1.processorInterface;
				if (processorInterface == null)
				{
					processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface;
				}
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) ((byte*) processorInterface + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(short*) ((byte*) Module1.GetProcessorInterface() + 8338) = (short) ((ushort) ((uint) (System.Math.Pow(10.0, (double) CompUpDownThreshold.Value / 20.0) * (double) 8250) & 0xFFFFu) >> 1);
			}			
			else if(index == 2)
			{
				*(short*) ((byte*) Module1.GetProcessorInterface() + 8338) = (short) ((ushort) ((uint) (System.Math.Pow(10.0, (double) CompUpDownThreshold.Value / 20.0) * (double) 8250) & 0xFFFFu) >> 1);
				// In stereo mode Out1's threshold slot at 8336 receives the same encoded value.
				if(((Form1) GCHandle.FromIntPtr(new IntPtr(*(int*) (MainFormHandle*) ((byte*) Module1.GetProcessorInterface() + 11304))).Target).Stereo_Mono.Text == "Stereo")
					*(short*) ((byte*) Module1.GetProcessorInterface() + 8336) = (short) ((ushort) ((uint) (System.Math.Pow(10.0, (double) CompUpDownThreshold.Value / 20.0) * (double) 8250) & 0xFFFFu) >> 1);
			}

			// The redraw moves the red line to the new threshold.
			Characteristic_show();	
		}
	
		/// <summary>
		/// Selects the channel this form edits and loads its stored settings into the controls; the
		/// handlers write nothing until this has set text to a known channel.
		/// </summary>
		public void SetText(string t)
		{
			// text is set first, so any handlers fired by the Value assignments below write back
			// to this same channel.
			text = t;
			labelText.Text = t +"'s Compressor";

			if (Module1.processorInterface == null)
			{ 
				ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
				try
				{
					if (processorInterface != null)
					{ 
						processorInterface = Module1.InitProcessorInterface(processorInterface); 
					}
					else
					{
						processorInterface = null; 
					}
				}
				catch
				{
					Module1.delete(processorInterface); 
					throw;
				}
				Module1.processorInterface = processorInterface; 
			}

			// The divisions below use sr; a zero sr would produce infinity or NaN, and the decimal
			// casts reject those with an OverflowException.
			double sampling_freq = Module1.processorInterface->sr;

			if((t == "Out1"))
			{
				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				// Assigning a different Value raises ValueChanged, so Ratio_Changed runs and
				// writes the value back, copying it to the other channel in stereo mode. The
				// stored value must lie in the control's range of 1 to 10, or the setter throws
				// ArgumentOutOfRangeException.
				CompUpDownRatio.Value = (decimal) *(double*) ((byte*) Module1.processorInterface + 8376);

				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				// Inverse of Attack_Changed: samples / (sr / 1000) gives milliseconds; for
				// example, 441 samples with sr 44100 gives 10 ms.
				CompUpDownAttack.Value = (decimal) (*(uint*) ((byte*) Module1.processorInterface + 8348) / (sampling_freq / 1000.0));

				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				// Inverse of Release_Changed: samples / sr gives seconds.
				CompUpDownRelease.Value = (decimal) (*(uint*) ((byte*) Module1.processorInterface + 8364) / sampling_freq);

				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				// Inverse of the threshold encoding: shift the stored value left by one, divide by
				// 8250, take 20·log10 and round to two places. For example, 4125 gives 8250, a
				// ratio of 1 and 0 dB. A stored 0 gives log10(0) = -∞, which the decimal cast
				// rejects.
				CompUpDownThreshold.Value = (decimal) System.Math.Round(System.Math.Log10((double) (ushort) (*(ushort*) ((byte*) Module1.processorInterface + 8336) << 1) / (double) 8250) * 20, 2);
			}
			// Out2 uses the same conversions at offsets 8384, 8352, 8368 and 8338.
			if(t == "Out2")
			{
				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				CompUpDownRatio.Value = (decimal) *(double*) ((byte*) Module1.processorInterface + 8384);

				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				CompUpDownAttack.Value = (decimal) (*(uint*) ((byte*) Module1.processorInterface + 8352) / (sampling_freq / 1000.0));

				if (Module1.processorInterface == null)
				{ 
					ProcessorInterface* processorInterface = (ProcessorInterface *) Module1.Allocate((uint)sizeof(ProcessorInterface)); 
					try
					{
						if (processorInterface != null)
						{ 
							processorInterface = Module1.InitProcessorInterface(processorInterface); 
						}
						else
						{
							processorInterface = null; 
						}
					}
					catch
					{
						Module1.delete(processorInterface); 
						throw;
					}
					Module1.processorInterface = processorInterface; 
				}
				CompUpDownRelease.Value = (decimal) (*(uint*) ((byte*) Module1.processorInterface + 8368) / sampling_freq);

				// 32 + 8306 is 8338, Out2's threshold slot.
				CompUpDownThreshold.Value = (decimal) System.Math.Round(System.Math.Log10((double) (ushort) (*(ushort*) ((byte*) Module1.GetProcessorInterface() + 32 + 8306) << 1) / (double) 8250) * 20, 2);
			}
		}

		/// <summary>
		/// Creates the canvas Graphics and the four brushes once per form; Characteristic_show uses
		/// them and Dispose releases them.
		/// </summary>
		private void Init()
		{
			gCaract = Characteristic.CreateGraphics();
		
			// Fond noir
			BackGroundGraph = new SolidBrush(System.Drawing.Color.Black);

			// Carreaux
			SolidBrushGray = new SolidBrush(System.Drawing.Color.Gray);

			SolidBrushWhite = new SolidBrush(System.Drawing.Color.White);	

			SolidBrushRed = new SolidBrush(System.Drawing.Color.Red);
		}
						
		/// <summary>
		/// Redraws whenever the group box paints, but draws through gCaract rather than e.Graphics.
		/// </summary>
		private void Characteristic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Characteristic_show();
		}

		/// <summary>
		/// Draws the graph: a black plot area, a 7 × 7 gray grid and a red line at the threshold
		/// height.
		/// </summary>
		private void Characteristic_show()
		{
			// Fond de Graphe
			Rectangle Characteristic = new Rectangle(10,18,232,220);
			gCaract.FillRectangle(BackGroundGraph, Characteristic);
			
			int x,y;

			// Carreaux Horizontaux
			y=41;
			// Horizontal lines at y = 41, 67, …, 197, 26 px apart; 223 fails the test, so there
			// are seven, one for each dB label from +18 to -18.
			do 
			{
				Rectangle GraphCarreaux1 = new Rectangle(33,y,166,2);
				gCaract.FillRectangle(SolidBrushGray, GraphCarreaux1);
				y = y + 26;
			}while(y<(223));

			// Carreaux Verticaux
			x=33;
			// Vertical lines at x = 33, 59, …, 189; 215 fails the test, so there are also seven.
			do 
			{
				Rectangle GraphCarreaux2 = new Rectangle(x,41,2,166);
				gCaract.FillRectangle(SolidBrushGray, GraphCarreaux2);
				x = x + 26;				
			}while(x<(215));

			decimal n;

			n = CompUpDownThreshold.Value;

			int h;

			// Each 6 dB spans 26 px, with +18 dB at the top line: 18 gives 41, 0 gives 119 and -18
			// gives 197, so the red line lands on the grid line matching its dB label.
			h = (int) ((18.0 - (double) n) * 26.0 / 6.0 + 41.0);
			
			Rectangle GraphRed = new Rectangle(33,h,156,2);
			gCaract.FillRectangle(SolidBrushRed, GraphRed);
		}	
	}
}
