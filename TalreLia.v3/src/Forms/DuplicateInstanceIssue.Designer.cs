namespace TelreRo.Common.Forms
{
    partial class DuplicateInstanceIssue
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonConnectToFirebirdServer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancelConnection;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabelOpenCitrixNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateInstanceIssue));
            kryptonButtonConnectToFirebirdServer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kryptonButtonCancelConnection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            kryptonLinkLabelOpenCitrixNotes = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)panelMiddle).BeginInit();
            panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelBottomLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.Size = new System.Drawing.Size(377, 50);
            labelTitle.Values.ExtraText = "";
            labelTitle.Values.Image = null;
            labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the example.  ";
            // 
            // buttonCancel
            // 
            buttonCancel.Text = "Close";
            buttonCancel.Values.ExtraText = "";
            buttonCancel.Values.Image = null;
            buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
            buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
            buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
            buttonCancel.Values.Text = "Close";
            // 
            // buttonOk
            // 
            buttonOk.Values.ExtraText = "";
            buttonOk.Values.Image = null;
            buttonOk.Values.ImageStates.ImageCheckedNormal = null;
            buttonOk.Values.ImageStates.ImageCheckedPressed = null;
            buttonOk.Values.ImageStates.ImageCheckedTracking = null;
            buttonOk.Values.Text = "Ok";
            buttonOk.Visible = false;
            // 
            // kryptonHeader1
            // 
            kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            kryptonHeader1.Size = new System.Drawing.Size(377, 50);
            kryptonHeader1.Text = "Duplicate Instance Detected";
            kryptonHeader1.Values.Description = "";
            kryptonHeader1.Values.Heading = "Duplicate Instance Detected";
            kryptonHeader1.Values.Image = null;
            // 
            // panelMiddle
            // 
            panelMiddle.Controls.Add(kryptonLinkLabelOpenCitrixNotes);
            panelMiddle.Controls.Add(label3);
            panelMiddle.Controls.Add(label2);
            panelMiddle.Controls.Add(label1);
            panelMiddle.Controls.Add(kryptonButtonCancelConnection);
            panelMiddle.Controls.Add(kryptonButtonConnectToFirebirdServer);
            panelMiddle.Size = new System.Drawing.Size(377, 289);
            // 
            // panelBottomLeft
            // 
            panelBottomLeft.Size = new System.Drawing.Size(199, 48);
            // 
            // panel1
            // 
            panel1.Location = new System.Drawing.Point(199, 2);
            // 
            // kryptonButtonConnectToFirebirdServer
            // 
            kryptonButtonConnectToFirebirdServer.DialogResult = System.Windows.Forms.DialogResult.OK;
            kryptonButtonConnectToFirebirdServer.Location = new System.Drawing.Point(12, 76);
            kryptonButtonConnectToFirebirdServer.Name = "kryptonButtonConnectToFirebirdServer";
            kryptonButtonConnectToFirebirdServer.Size = new System.Drawing.Size(353, 47);
            kryptonButtonConnectToFirebirdServer.TabIndex = 2;
            kryptonButtonConnectToFirebirdServer.Text = "Connect to the Firebird server";
            kryptonButtonConnectToFirebirdServer.Values.ExtraText = "";
            kryptonButtonConnectToFirebirdServer.Values.Image = null;
            kryptonButtonConnectToFirebirdServer.Values.ImageStates.ImageCheckedNormal = null;
            kryptonButtonConnectToFirebirdServer.Values.ImageStates.ImageCheckedPressed = null;
            kryptonButtonConnectToFirebirdServer.Values.ImageStates.ImageCheckedTracking = null;
            kryptonButtonConnectToFirebirdServer.Values.Text = "Connect to the Firebird server";
            kryptonButtonConnectToFirebirdServer.Click += kryptonButtonConnectToFirebirdServer_Click;
            // 
            // kryptonButtonCancelConnection
            // 
            kryptonButtonCancelConnection.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            kryptonButtonCancelConnection.Location = new System.Drawing.Point(12, 129);
            kryptonButtonCancelConnection.Name = "kryptonButtonCancelConnection";
            kryptonButtonCancelConnection.Size = new System.Drawing.Size(353, 47);
            kryptonButtonCancelConnection.TabIndex = 3;
            kryptonButtonCancelConnection.Text = "Cancel";
            kryptonButtonCancelConnection.Values.ExtraText = "";
            kryptonButtonCancelConnection.Values.Image = null;
            kryptonButtonCancelConnection.Values.ImageStates.ImageCheckedNormal = null;
            kryptonButtonCancelConnection.Values.ImageStates.ImageCheckedPressed = null;
            kryptonButtonCancelConnection.Values.ImageStates.ImageCheckedTracking = null;
            kryptonButtonCancelConnection.Values.Text = "Cancel";
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(12, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(349, 60);
            label1.TabIndex = 4;
            label1.Text = resources.GetString("label1.Text");
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(12, 196);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(353, 23);
            label2.TabIndex = 5;
            label2.Text = "Citrix/Terminal Server Administrators:";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(12, 219);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(321, 33);
            label3.TabIndex = 6;
            label3.Text = "To prevent this message from appearing, please see the Citrix/Terminal Server Configuration notes at the following link:";
            // 
            // kryptonLinkLabelOpenCitrixNotes
            // 
            kryptonLinkLabelOpenCitrixNotes.Location = new System.Drawing.Point(12, 255);
            kryptonLinkLabelOpenCitrixNotes.Name = "kryptonLinkLabelOpenCitrixNotes";
            kryptonLinkLabelOpenCitrixNotes.Size = new System.Drawing.Size(289, 16);
            kryptonLinkLabelOpenCitrixNotes.TabIndex = 7;
            kryptonLinkLabelOpenCitrixNotes.Text = "https://www.vendor.example/products/app/citrix.htm";
            kryptonLinkLabelOpenCitrixNotes.Values.ExtraText = "";
            kryptonLinkLabelOpenCitrixNotes.Values.Image = null;
            kryptonLinkLabelOpenCitrixNotes.Values.Text = "https://www.vendor.example/products/app/citrix.htm";
            kryptonLinkLabelOpenCitrixNotes.LinkClicked += kryptonLinkLabelOpenCitrixNotes_LinkClicked;
            // 
            // DuplicateInstanceIssue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(377, 389);
            Name = "DuplicateInstanceIssue";
            ((System.ComponentModel.ISupportInitialize)panelMiddle).EndInit();
            panelMiddle.ResumeLayout(false);
            panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelBottomLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
