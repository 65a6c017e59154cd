using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows a yes/no question message box.
	/// </summary>
	public sealed class MessageBoxYesNoQuestion
	{
		private MessageBoxYesNoQuestion()
		{
		}

		/// <summary>
		/// Returns Yes or No, so callers compare the result against DialogResult.Yes.
		/// </summary>
		public static DialogResult Show(string message,string caption)
		{
			return System.Windows.Forms.MessageBox.Show(message,caption,
				MessageBoxButtons.YesNo,MessageBoxIcon.Question);
		}
	}
}
