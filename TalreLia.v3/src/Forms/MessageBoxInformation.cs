using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows a message box with an information icon.
	/// </summary>
	public sealed class MessageBoxInformation
	{
		/// <summary>
		/// Private so the class is never instantiated; callers use static Show.
		/// </summary>
		private MessageBoxInformation(){}

		public static DialogResult Show(string message,string caption)
		{
			return System.Windows.Forms.MessageBox.Show(message,caption,
				MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
	}
}
