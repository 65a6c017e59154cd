using ComponentFactory.Krypton.Toolkit;
using TelreRo.Common.Forms;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// The library's three-panel dialog under the member names Home Manager's dialogs use.
    /// </summary>
    public class ThreePanelBaseForm : ThreePanelFormBase
    {
        /// <summary>
        /// These only rename controls the base form already holds. Each returns that same control,
        /// so nothing here creates or owns one.
        /// </summary>
        protected KryptonHeader lblTitle
        {
            get { return this.kryptonHeader1; }
        }

        protected KryptonPanel kryptonPanel1
        {
            get { return this.panelMiddle; }
        }

        protected KryptonButton btnOk
        {
            get { return this.buttonOk; }
        }

        protected KryptonButton btnCancel
        {
            get { return this.buttonCancel; }
        }
    }
}
