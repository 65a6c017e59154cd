/*
 * Lists appraisal records, newest first, and lets the user add, edit or delete them through
 * buttons, a context menu or a double-click, reloading the list after each change. The constructor
 * loads the list and subscribes to the application-wide Idle event, which enables Edit and Delete
 * only while a row is selected. Dispose removes that subscription.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;


namespace TelreRo.HomeManager.UserControls
{
    public partial class AppraisalListControl : UserControl
    {
        #region Class Level Declarations
        private Appraisals _appraisals;
        public event EventHandler Updated;
        #endregion

        #region Constructors & Destructors
        public AppraisalListControl()
        {
            InitializeComponent();

            // When the process path contains devenv.exe, loading and the Idle hook are skipped, so
            // the designer never queries data.
            if (Application.ExecutablePath.ToLower(CultureInfo.InvariantCulture).
                IndexOf("devenv.exe", StringComparison.Ordinal) == -1)
            {
                LoadListView();
                Application.Idle += new EventHandler(Application_Idle);
            }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            _editAppraisalMenu.Enabled = _lstAppraisalList.SelectedItems.Count > 0;
            _deleteAppraisalMenu.Enabled = _lstAppraisalList.SelectedItems.Count > 0;
            _btnDelete.Enabled = _lstAppraisalList.SelectedItems.Count > 0;
        }
        #endregion

        #region Dispose
        protected override void Dispose (bool disposing)
        {
            if( disposing )
            {
                // Application.Idle is static, so without this unsubscribe it would keep a
                // reference to this control.
                Application.Idle -= new EventHandler(Application_Idle);
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
