/*
 * Shows a message dialog whose look and buttons are chosen through properties set after
 * construction. DialogType restyles the border, header colours, header font and header image for
 * each KZDialogType. ResultType relabels the Ok and Cancel buttons and sets the dialog results
 * they return. HeaderText fills the wrapped body label, HeaderSummaryText the header, and Caption
 * the window title. An optional help button raises the standard HelpRequested event.
 */
#nullable disable
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.Common.Dialogs;
using TelreRo.Common.Properties;
using ComponentFactory.Krypton.Toolkit;
using Label=System.Windows.Forms.Label;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Message dialog form.
	/// </summary>
	public class KZMessageForm : ThreePanelFormBase
	{
        /// <summary>
        /// Backing field for DialogType; it stores any value, including ones the setter's switch
        /// has no case for.
        /// </summary>
        private KZDialogType dialogType;
        private bool showHelpButton;
        private System.ComponentModel.IContainer components;
        private KryptonWrapLabel kzLabelText;
        private KryptonButton kryptonButtonHelp;

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:KZMessageForm"/> class.
        /// </summary>
        /// <param name="MessageType">Type of the message.</param>
        public KZMessageForm(KZDialogType MessageType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		    // Assigned through the property so the type's styling is applied once the designer
		    // controls exist.
		    DialogType = MessageType;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:KZMessageForm"/> class.
        /// </summary>
	    public KZMessageForm()
	    {
	        InitializeComponent();
	        // Without an argument the form starts in the CriticalWarning style.
	        DialogType = KZDialogType.CriticalWarning;
	    }

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the type of the dialog.
        /// </summary>
        /// <value>The type of the dialog.</value>
        public KZDialogType DialogType
        {
            get { return dialogType; }
            set
            {
                // Set the dialog internally
                dialogType = value;

                // Each case writes only the properties it lists, so border and header colours set
                // by an earlier type stay in place when the type changes, and an unmatched value
                // changes nothing visible.
                switch (value)
                {
                    case KZDialogType.Information:
                        // Information and InformationAlert differ only in the header image they
                        // show.
                        StateCommon.Border.Width = 2;
                        StateCommon.Header.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
						kryptonHeader1.Values.Image = Resources.messagebox_info32;
                        break;
                    case KZDialogType.InformationAlert:
                        StateCommon.Border.Width = 2;
                        StateCommon.Header.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                        kryptonHeader1.Values.Image = Resources.messagebox_alert32;
                        break;
                    case KZDialogType.CriticalWarning:
                        // The critical style adds a Firebrick border on all sides and a
                        // red-to-Firebrick header with white text.
                        StateCommon.Border.Color1 = Color.Firebrick;
                        StateCommon.Border.Color2 = Color.Firebrick;
                        StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
                        StateCommon.Border.Width = 2;
                        StateCommon.Header.Back.Color1 = Color.Red;
                        StateCommon.Header.Back.Color2 = Color.Firebrick;
                        StateCommon.Header.Content.ShortText.Color1 = Color.White;
                        StateCommon.Header.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                        kryptonHeader1.Values.Image = Resources.messagebox_warning32;
                        break;
                }
            }
        }


	    /// <summary>
	    /// Gets or sets the header text.
	    /// </summary>
	    /// <value>The header text.</value>
	    public string HeaderText
	    {
            
            // HeaderText goes to the wrapped label that fills the middle panel, not to the header.
            get{return kzLabelText.Text;}
            set{kzLabelText.Text = value;}
        }


        /// <summary>
        /// Gets or sets the header summary text.
        /// </summary>
        /// <value>The header summary text.</value>
        public string HeaderSummaryText
        {
            // Writes the header's Text, while the designer fills Values.Heading with a single
            // space.
            get{return kryptonHeader1.Text;}
            set{kryptonHeader1.Text = value;}
        }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption
        {
            // Caption is the window's title bar text.
            get{return Text;}
            set{Text = value;}
        }

        /// <summary>
        /// Sets the type of the result.
        /// </summary>
        /// <value>The type of the result.</value>
        public KZDialogResultType ResultType
        {
            // Write-only: it changes the buttons directly and keeps no record of the chosen type.
            set
            {
                switch (value)
                {
                    case KZDialogResultType.OkCancel:
                        buttonCancel.Text = @"Cancel";
                        buttonOk.Text = @"Ok";
                        // These DialogResult values are what ShowDialog returns when the matching
                        // button is clicked.
                        buttonOk.DialogResult = DialogResult.OK;
                        buttonCancel.DialogResult = DialogResult.Cancel;
                        break;
                    case KZDialogResultType.YesNo:
                        buttonCancel.Text = @"No";
                        buttonOk.Text = @"Yes";
                        buttonOk.DialogResult = DialogResult.Yes;
                        buttonCancel.DialogResult = DialogResult.No;
                        break;
                    case KZDialogResultType.OkOnly:
                        buttonOk.Text = @"Ok";
                        // Cancel is hidden and Ok moves to Cancel's position, so the single button
                        // sits where Cancel was; Ok's text changes but its DialogResult is not
                        // touched.
                        buttonCancel.Visible = false;
                        buttonOk.Location = buttonCancel.Location;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the Help Button should be visible.
        /// </summary>
        /// <value><c>true</c> if [show help button]; otherwise, <c>false</c>.</value>
        public bool ShowHelpButton
        {
            get { return showHelpButton; }
            set
            {
                showHelpButton = value;
                // The designer starts the button hidden, so it appears only after this is set
                // true.
                kryptonButtonHelp.Visible = value;
            }
        }
        #endregion
        #region Events
        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, and handlers attached to HelpRequested
            // receive it.
            this.OnHelpRequested(new HelpEventArgs(MousePosition));
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.kzLabelText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonButtonHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the example.  ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(8, 14);
            this.buttonOk.Values.Text = "Ok";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " ";
            this.kryptonHeader1.Values.Image = null;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kzLabelText);
            this.panelMiddle.Size = new System.Drawing.Size(431, 225);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            // 
            // kzLabelText
            // 
            this.kzLabelText.AutoSize = false;
            this.kzLabelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kzLabelText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.kzLabelText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kzLabelText.Location = new System.Drawing.Point(0, 0);
            this.kzLabelText.Name = "kzLabelText";
            this.kzLabelText.Padding = new System.Windows.Forms.Padding(10);
            this.kzLabelText.Size = new System.Drawing.Size(431, 225);
            this.kzLabelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(12, 14);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(34, 25);
            this.kryptonButtonHelp.TabIndex = 8;
            this.kryptonButtonHelp.Values.Image = global::TelreRo.Common.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Visible = false;
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // KZMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 325);
            this.Name = "KZMessageForm";
            this.Text = "KZMessageForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
	#endregion
}
