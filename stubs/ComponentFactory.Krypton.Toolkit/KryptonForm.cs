// Stand-in for the Krypton Toolkit's KryptonForm (ComponentFactory.Krypton.Toolkit), written from Home Manager's
// own calls only: a plain Form whose background follows the global palette (KryptonManager.GlobalPaletteMode).
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            StateCommon = new FormState();
            KryptonManager.Follow(this, delegate { BackColor = KryptonManager.ClientColor; });
        }

        public FormState StateCommon { get; private set; }

        /// <summary>Krypton draws text in its palette's colours: a form's ForeColor is not used, nor handed to its controls.</summary>
        public override Color ForeColor
        {
            get { return SystemColors.ControlText; }
            set { }
        }

        public void PerformNeedPaint(bool needLayout)
        {
            if (needLayout) PerformLayout();
            Invalidate(true);
        }
    }
}
