// Stand-in for the Krypton Toolkit's KryptonForm (ComponentFactory.Krypton.Toolkit), written from Home Manager's
// own calls only: a plain Form whose background follows the global palette (KryptonManager.GlobalPaletteMode).
using System;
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

        private DialogResult? clickedResult;

        /// <summary>
        /// While a dialog button's Click handlers run, this is that button's result, which a handler may change (to None
        /// to keep the dialog open); the form takes it when they are done. Mono closes a modal form as soon as its
        /// DialogResult is set, so a handler setting None afterwards could not keep it open.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return clickedResult ?? base.DialogResult; }
            set
            {
                if (clickedResult.HasValue) clickedResult = value;
                else base.DialogResult = value;
            }
        }

        internal void PerformDialogClick(DialogResult result, Action click)
        {
            clickedResult = result;
            try
            {
                click();
            }
            finally
            {
                DialogResult final = clickedResult.Value;
                clickedResult = null;
                if (final != DialogResult.None) base.DialogResult = final;
            }
        }

        public void PerformNeedPaint(bool needLayout)
        {
            if (needLayout) PerformLayout();
            Invalidate(true);
        }
    }
}
