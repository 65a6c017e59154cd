using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// ToolStrip TextBox for search box purposes.
    /// </summary>
    public class ToolStripTextSearchBox : ToolStripTextBox
    {
        #region MEMBERS

        #region Private

        // Default search box text.
        private String searchBoxDefaultText;

        // Container for ToolStrip.
        private IContainer components;

        #endregion Private

        #region Public

        /// <summary>
        /// Raised on Enter key up with the current text as sender and a null EventArgs.
        /// </summary>
        public event EventHandler SearchClicked;

        #endregion Public

        #endregion MEMBERS

        #region CONSTRUCTORS

        public ToolStripTextSearchBox()
        {
        }

        #endregion CONSTRUCTORS

        /// <summary>
        /// The text to be displayed in the search box when no other text is entered.
        /// </summary>
        /// <remarks>
        /// If no text is defined for this property, the search box will display the text " Search".
        /// </remarks>
        /// <value>Default text for the search box (string)</value>
        public String DefaultText
        {
            get
            {
                // Null or empty falls back to " Search" with its leading space.
                if (String.IsNullOrEmpty(searchBoxDefaultText))
                {
                    return " Search";
                }
                else
                {
                    return searchBoxDefaultText;
                }
            }
            set
            {
                searchBoxDefaultText = value;
                // Setting the property overwrites any typed text with the raw value, not the
                // fallback.
                Text = value;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            UpdateSearchBox(Color.DarkGray, DefaultText, String.Empty);

            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Typed text that exactly matches DefaultText is treated as the placeholder and
            // cleared here.
            UpdateSearchBox(Color.Black, String.Empty, DefaultText);

            base.OnEnter(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SearchClicked != null)
            {
                SearchClicked(Text, null);
            }
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Changes nothing unless Text equals compareText, leaving typed text and its color intact.
        /// </summary>
        private void UpdateSearchBox(Color foreColor, String searchText, String compareText)
        {
            // Ensure Text has not changed after the form was loaded.
            if (Text == compareText)
            {
                ForeColor = foreColor;
                Text = searchText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
