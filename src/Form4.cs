namespace ProcessorInterfaceApp
{
	/// <summary>
	/// Form whose handle Module1 keeps (Form4Handle); nothing shows it.
	/// </summary>
	public class Form4 : System.Windows.Forms.Form
	{
	}
}
