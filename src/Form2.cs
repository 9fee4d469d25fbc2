/*
 * Asks, in a small fixed tool window, which output's settings a stereo link keeps. Both buttons
 * share one click handler, which writes the answer into the shared block returned by
 * Module1.GetProcessorInterface and then closes the window.
 */
using System;
using System.Windows.Forms;

namespace ProcessorInterfaceApp
{
	/// <summary>
	/// Stereo link: asks which output's settings the link keeps (answer in waveIo.copyOut1ToOut2).
	/// </summary>
	public unsafe class Form2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelLink;
		private System.Windows.Forms.Button buttonOut1;
		private System.Windows.Forms.Button buttonOut2;

		public Form2()
		{
			this.labelLink = new System.Windows.Forms.Label();
			this.buttonOut1 = new System.Windows.Forms.Button();
			this.buttonOut2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.labelLink.Location = new System.Drawing.Point(12, 12);
			this.labelLink.Size = new System.Drawing.Size(236, 20);
			this.labelLink.Text = "Keep the settings of:";
			this.buttonOut1.Location = new System.Drawing.Point(12, 40);
			this.buttonOut1.Size = new System.Drawing.Size(110, 23);
			this.buttonOut1.Text = "Out1 -> Out2";
			// Both buttons subscribe to Link_Click, which tells them apart only by comparing
			// sender with buttonOut1.
			this.buttonOut1.Click += new System.EventHandler(this.Link_Click);
			this.buttonOut2.Location = new System.Drawing.Point(138, 40);
			this.buttonOut2.Size = new System.Drawing.Size(110, 23);
			this.buttonOut2.Text = "Out2 -> Out1";
			this.buttonOut2.Click += new System.EventHandler(this.Link_Click);
			this.ClientSize = new System.Drawing.Size(260, 76);
			this.Controls.Add(this.labelLink);
			this.Controls.Add(this.buttonOut1);
			this.Controls.Add(this.buttonOut2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stereo";
			this.ResumeLayout(false);
		}

		private void Link_Click(object sender, EventArgs e)
		{
			// 1 means Out1's settings are kept; any other sender, here buttonOut2, writes 0. Close
			// follows at once, so one click both answers and dismisses the window.
			Module1.GetProcessorInterface()->waveIo.copyOut1ToOut2 = (byte) (sender == buttonOut1 ? 1 : 0);
			Close();
		}
	}
}
