/*
 * A small prompt for one line of text: callers set LabelText and ValueText, show the form, then
 * read ValueText back. The text box accepts at most 1024 characters.
 */
using System;
using System.Windows.Forms;


namespace TelreRo.Common.Forms
{
    public partial class EditText : TwoPanelFormBase
    {
        #region Form event handlers

        public EditText()
        {
            InitializeComponent();
            this.Text = Application.ProductName;
            this.Shown += new EventHandler(EditText_Shown);
        }

        /// <summary>
        /// Runs on Shown because focus can only move to a control once the form is visible.
        /// Selecting everything lets typing replace the preset value at once.
        /// </summary>
        void EditText_Shown(object sender, EventArgs e)
        {
            kryptonTextBoxValue.Focus();
            kryptonTextBoxValue.SelectAll();
        }
        #endregion

        #region properties

        public string LabelText
        {
            get
            {
                return kryptonLabelValue.Text;
            }
            set
            {
                kryptonLabelValue.Text = value;
            }
        }

        public string ValueText
        {
            get
            {
                return kryptonTextBoxValue.Text;
            }
            set
            {
                kryptonTextBoxValue.Text = value;
            }
        }
        #endregion

    }
}
