namespace TelreRo.Common.Forms.Controls
{
    partial class ReportOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonListBoxReports = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonComboBoxFooters = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonComboBoxHeaders = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonCheckBoxPageBreak = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButtonNewFooter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonNewHeader = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonEditFooter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonEditHeader = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonCheckBoxShowLogo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxFooters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonListBoxReports
            // 
            this.kryptonListBoxReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonListBoxReports.Location = new System.Drawing.Point(5, 25);
            this.kryptonListBoxReports.Name = "kryptonListBoxReports";
            this.kryptonListBoxReports.Size = new System.Drawing.Size(210, 233);
            this.kryptonListBoxReports.StateTracking.Item.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonListBoxReports.StateTracking.Item.Back.Color2 = System.Drawing.Color.Transparent;
            this.kryptonListBoxReports.TabIndex = 4;
            this.kryptonListBoxReports.SelectedIndexChanged += new System.EventHandler(this.kryptonListBoxReports_SelectedIndexChanged);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroupBox1.Location = new System.Drawing.Point(221, 8);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBoxShowLogo);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonComboBoxFooters);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonComboBoxHeaders);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBoxPageBreak);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonButtonNewFooter);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonButtonNewHeader);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonButtonEditFooter);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonButtonEditHeader);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonWrapLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(327, 251);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonGroupBox1.TabIndex = 5;
            this.kryptonGroupBox1.Text = "Options";
            this.kryptonGroupBox1.Values.Heading = "Options";
            // 
            // kryptonComboBoxFooters
            // 
            this.kryptonComboBoxFooters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxFooters.DropDownWidth = 121;
            this.kryptonComboBoxFooters.Location = new System.Drawing.Point(9, 83);
            this.kryptonComboBoxFooters.Name = "kryptonComboBoxFooters";
            this.kryptonComboBoxFooters.Size = new System.Drawing.Size(209, 20);
            this.kryptonComboBoxFooters.TabIndex = 1;
            this.kryptonComboBoxFooters.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxFooters_SelectedIndexChanged);
            // 
            // kryptonComboBoxHeaders
            // 
            this.kryptonComboBoxHeaders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxHeaders.DropDownWidth = 154;
            this.kryptonComboBoxHeaders.Location = new System.Drawing.Point(9, 30);
            this.kryptonComboBoxHeaders.Name = "kryptonComboBoxHeaders";
            this.kryptonComboBoxHeaders.Size = new System.Drawing.Size(209, 20);
            this.kryptonComboBoxHeaders.TabIndex = 0;
            this.kryptonComboBoxHeaders.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxHeaders_SelectedIndexChanged);
            // 
            // kryptonCheckBoxPageBreak
            // 
            this.kryptonCheckBoxPageBreak.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxPageBreak.Location = new System.Drawing.Point(9, 162);
            this.kryptonCheckBoxPageBreak.Name = "kryptonCheckBoxPageBreak";
            this.kryptonCheckBoxPageBreak.Size = new System.Drawing.Size(227, 16);
            this.kryptonCheckBoxPageBreak.TabIndex = 11;
            this.kryptonCheckBoxPageBreak.Text = "Place page break between report groups ";
            this.kryptonCheckBoxPageBreak.Values.Text = "Place page break between report groups ";
            this.kryptonCheckBoxPageBreak.Visible = false;
            this.kryptonCheckBoxPageBreak.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxPageBreak_CheckedChanged);
            // 
            // kryptonButtonNewFooter
            // 
            this.kryptonButtonNewFooter.AutoSize = true;
            this.kryptonButtonNewFooter.Location = new System.Drawing.Point(272, 83);
            this.kryptonButtonNewFooter.Name = "kryptonButtonNewFooter";
            this.kryptonButtonNewFooter.Size = new System.Drawing.Size(40, 20);
            this.kryptonButtonNewFooter.TabIndex = 8;
            this.kryptonButtonNewFooter.Values.Text = "New";
            this.kryptonButtonNewFooter.Click += new System.EventHandler(this.kryptonButtonNewFooter_Click);
            // 
            // kryptonButtonNewHeader
            // 
            this.kryptonButtonNewHeader.AutoSize = true;
            this.kryptonButtonNewHeader.Location = new System.Drawing.Point(272, 30);
            this.kryptonButtonNewHeader.Name = "kryptonButtonNewHeader";
            this.kryptonButtonNewHeader.Size = new System.Drawing.Size(40, 20);
            this.kryptonButtonNewHeader.TabIndex = 7;
            this.kryptonButtonNewHeader.Values.Text = "New";
            this.kryptonButtonNewHeader.Click += new System.EventHandler(this.kryptonButtonNewHeader_Click);
            // 
            // kryptonButtonEditFooter
            // 
            this.kryptonButtonEditFooter.AutoSize = true;
            this.kryptonButtonEditFooter.Location = new System.Drawing.Point(224, 83);
            this.kryptonButtonEditFooter.Name = "kryptonButtonEditFooter";
            this.kryptonButtonEditFooter.Size = new System.Drawing.Size(40, 20);
            this.kryptonButtonEditFooter.TabIndex = 6;
            this.kryptonButtonEditFooter.Values.Text = "Edit";
            this.kryptonButtonEditFooter.Click += new System.EventHandler(this.kryptonButtonEditFooter_Click);
            // 
            // kryptonButtonEditHeader
            // 
            this.kryptonButtonEditHeader.AutoSize = true;
            this.kryptonButtonEditHeader.Location = new System.Drawing.Point(224, 30);
            this.kryptonButtonEditHeader.Name = "kryptonButtonEditHeader";
            this.kryptonButtonEditHeader.Size = new System.Drawing.Size(40, 20);
            this.kryptonButtonEditHeader.TabIndex = 5;
            this.kryptonButtonEditHeader.Values.Text = "Edit";
            this.kryptonButtonEditHeader.Click += new System.EventHandler(this.kryptonButtonEditHeader_Click);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(9, 67);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(78, 13);
            this.kryptonWrapLabel2.Text = "Custom Footer:";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(9, 14);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(83, 13);
            this.kryptonWrapLabel1.Text = "Custom Header:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(2, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(87, 16);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "Select a report:";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Controls.Add(this.kryptonListBoxReports);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(551, 262);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonCheckBoxShowLogo
            // 
            this.kryptonCheckBoxShowLogo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxShowLogo.Location = new System.Drawing.Point(9, 129);
            this.kryptonCheckBoxShowLogo.Name = "kryptonCheckBoxShowLogo";
            this.kryptonCheckBoxShowLogo.Size = new System.Drawing.Size(186, 16);
            this.kryptonCheckBoxShowLogo.TabIndex = 14;
            this.kryptonCheckBoxShowLogo.Text = "Show Company Logo On Report";
            this.kryptonCheckBoxShowLogo.Values.Text = "Show Company Logo On Report";
            this.kryptonCheckBoxShowLogo.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxShowLogo_CheckedChanged);
            // 
            // ReportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ReportOptions";
            this.Size = new System.Drawing.Size(551, 262);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxFooters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonListBox kryptonListBoxReports;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxPageBreak;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonNewFooter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonNewHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonEditFooter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonEditHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBoxFooters;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBoxHeaders;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxShowLogo;
    }
}
