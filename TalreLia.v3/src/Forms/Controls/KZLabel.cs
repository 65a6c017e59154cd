using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.Common.Forms.Controls
{
	/// <summary>
	/// A label in the library's text colour: dark blue, or white on dark backgrounds (UseAlternateForeColor).
	/// </summary>
	public class KZLabel : Label
	{
		private static readonly Color normalForeColor = Color.FromArgb(30, 57, 91);
		private bool useAlternateForeColor;

		public KZLabel()
		{
			ForeColor = normalForeColor;
		}

		public bool UseAlternateForeColor
		{
			get { return useAlternateForeColor; }
			set
			{
				useAlternateForeColor = value;
				// Assigning ForeColor directly afterwards overrides this without resetting the
				// flag.
				ForeColor = value ? Color.White : normalForeColor;
			}
		}
	}
}
