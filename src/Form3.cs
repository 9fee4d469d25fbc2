/*
 * Builds a small fixed-border about dialog, centered on screen, with a two-line label and an OK
 * button at absolute positions.
 */
using System.Windows.Forms;

namespace ProcessorInterfaceApp
{
	/// <summary>
	/// About box.
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelAbout;
		private System.Windows.Forms.Button buttonOK;

		public Form3()
		{
			this.labelAbout = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.labelAbout.Location = new System.Drawing.Point(12, 12);
			this.labelAbout.Size = new System.Drawing.Size(260, 40);
			this.labelAbout.Text = "Processor Audio Unit - MME\r\nTwo inputs, two outputs, real time.";
			// Because the button has a DialogResult, clicking it closes the form and returns OK
			// when the form is shown with ShowDialog.
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(105, 60);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.Text = "OK";
			// Pressing Enter triggers the same OK close.
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(284, 95);
			this.Controls.Add(this.labelAbout);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			// Layout is suspended while the properties are set, so it is applied once here.
			this.ResumeLayout(false);
		}
	}
}
