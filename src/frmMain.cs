using System.Windows.Forms;


namespace musicPlayer
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// This is a method that allows for delegate calls to happen.
		/// </summary>
		private delegate void UpdateHandler(); //This is for the delegate function

	}
}
