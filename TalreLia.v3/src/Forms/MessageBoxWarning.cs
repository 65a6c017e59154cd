using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows a message box with a warning icon.
	/// </summary>
	public sealed class MessageBoxWarning
	{
		/// <summary>
		/// Private constructor; this type only exposes the static Show method.
		/// </summary>
		private MessageBoxWarning(){}

		public static DialogResult Show(string message,string caption)
		{
			return System.Windows.Forms.MessageBox.Show(message,caption,
				MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
	}
}
