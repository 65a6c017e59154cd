// Stand-in for the Krypton Toolkit's KryptonForm (ComponentFactory.Krypton.Toolkit), written from Home Manager's
// own calls only: a plain Form whose background follows the global palette (KryptonManager.GlobalPaletteMode).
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

        public void PerformNeedPaint(bool needLayout)
        {
            if (needLayout) PerformLayout();
            Invalidate(true);
        }
    }
}
