/*
 * Collects export settings (record type, file format and target path) and leaves the actual export
 * to whoever handles ExportClicked. Changing the record type or format rebuilds a unique default
 * path in My Documents, overwriting the file box. A handler can set CancelFormClose to keep the
 * dialog open; the flag is applied after the FormClosing handlers run and is then cleared.
 * LoadRecordTypes should follow construction, since until then the record type reads as "Not
 * Selected".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Confirming form for exporting the data in the designer.
	/// </summary>
	public class ExportDataForm : ThreePanelFormBase
	{
		private bool cancelFormClose;
		private IContainer components;
		private KryptonComboBox kryptonComboBoxRecordType;
		private KryptonLabel kryptonLabel1;
		private KryptonLabel kryptonLabel2;
		private GroupBox groupBox1;
		private KryptonRadioButton kryptonRadioButtonXLS;
		private KryptonRadioButton kryptonRadioButtonXML;
		private KryptonRadioButton kryptonRadioButtonCSV;
		private KryptonButton kryptonButtonBrowse;
		private KryptonTextBox kryptonTextBoxFileName;
		private KryptonLabel kryptonLabel3;
		private KryptonButton kryptonButtonEditTemplate;

		public ExportDataForm()
		{
			InitializeComponent();
			Text = Application.ProductName;
			setDefaultFileName();
		}

		/// <summary>
		/// base.OnFormClosing raises the FormClosing event first, so subscribers can set
		/// CancelFormClose before it is applied below.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			ExportDataForm_FormClosing(this, e);
		}

		#region EventHandlers

		public event EventHandler ExportClicked;

		public event EventHandler EditTemplateClicked;

		private void buttonOk_Click(object sender, EventArgs e)
		{
			ExportClicked?.Invoke(this, null);
		}

		/// <summary>
		/// This replaces any Cancel value other handlers set. Example: CancelFormClose true cancels
		/// this close and is reset to false, so the next attempt closes unless it is set again.
		/// </summary>
		private void ExportDataForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = CancelFormClose;
			CancelFormClose = false;
		}


		private void kryptonButtonEditTemplate_Click(object sender, EventArgs e)
		{
			EditTemplateClicked?.Invoke(this, null);
		}

		private void kryptonButtonBrowse_Click(object sender, EventArgs e)
		{
			var saveFile = new SaveFileDialog();

			saveFile.AddExtension = true;
			saveFile.CheckPathExists = true;
			// Only a default extension comes from the checked format; no filter or start folder is
			// set, and the box changes only when the user confirms.
			saveFile.DefaultExt = SelectedFileExtension;

			var ret = saveFile.ShowDialog();
			if (ret == DialogResult.OK)
			{
				kryptonTextBoxFileName.Text = saveFile.FileName;
			}
		}

		/// <summary>
		/// A format switch also raises CheckedChanged on the button losing its check, so the
		/// default name can be rebuilt twice; each run reads the current checked state.
		/// </summary>
		private void kryptonRadioButtonCSV_CheckedChanged(object sender, EventArgs e)
		{
			setDefaultFileName();
		}

		private void kryptonRadioButtonXML_CheckedChanged(object sender, EventArgs e)
		{
			setDefaultFileName();
		}

		private void kryptonRadioButtonXLS_CheckedChanged(object sender, EventArgs e)
		{
			setDefaultFileName();
		}

		private void kryptonComboBoxRecordType_SelectedIndexChanged(object sender, EventArgs e)
		{
			setDefaultFileName();
		}

		#endregion

		#region Properties

		public string SelectedTemplateName => "Default";

		public string SelectedRecordType
		{
			get
			{
				if (kryptonComboBoxRecordType.SelectedItem != null)
				{
					return kryptonComboBoxRecordType.SelectedItem.ToString();
				}
				return "Not Selected";
			}
			// A value not in the list makes IndexOf return -1, which clears the selection, so the
			// getter then returns "Not Selected".
			set => kryptonComboBoxRecordType.SelectedIndex = kryptonComboBoxRecordType.Items.IndexOf(value);
		}

		public string SelectedFileExtension
		{
			get
			{
				if (kryptonRadioButtonCSV.Checked) return ".csv";
				if (kryptonRadioButtonXLS.Checked) return ".xls";
				if (kryptonRadioButtonXML.Checked) return ".xml";
				// Returned only when no format button is checked.
				return "Missing";
			}
		}

		public string FullFilePathAndName
		{
			get => this.kryptonTextBoxFileName.Text;
			set => this.kryptonTextBoxFileName.Text = value;
		}

		/// <summary>
		/// When set to true in the FormClosing event, the form will not close
		/// after the FormClosing event handlers have completed.
		/// </summary>
		public bool CancelFormClose
		{
			get => cancelFormClose;
			set => cancelFormClose = value;
		}

		#endregion

		#region Methods

		private void setDefaultFileName()
		{
			var folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
			// Example: record type Orders with .xml checked gives Orders.xml, and the joined path
			// is then passed to FileManager.UniqueFileName.
			var singleFileName = SelectedRecordType + SelectedFileExtension;
			// Do not use Path.Combine here because it will not combine the items containing the 
			// directory separator char with a rooted first part.
			var proposedFilePath = folderName + @"\" + singleFileName;
			FullFilePathAndName = FileManager.UniqueFileName(proposedFilePath);
		}

		public void LoadRecordTypes(object[] RecordTypes)
		{
			kryptonComboBoxRecordType.BeginUpdate();
			kryptonComboBoxRecordType.Items.Clear();
			kryptonComboBoxRecordType.Items.AddRange(RecordTypes);
			// Items.Clear leaves no selection, so selecting index 0 changes the index and
			// refreshes the default file name through the SelectedIndexChanged handler; the array
			// needs at least one item.
			kryptonComboBoxRecordType.SelectedIndex = 0;
			kryptonComboBoxRecordType.EndUpdate();
		}

		#endregion

		#region Form Designer Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// CSV starts checked, while the .xls button and the Edit template button are created
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
      this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonComboBoxRecordType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
      this.kryptonRadioButtonCSV = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.kryptonRadioButtonXLS = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
      this.kryptonRadioButtonXML = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
      this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonTextBoxFileName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonButtonBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.kryptonButtonEditTemplate = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
      this.panelMiddle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxRecordType)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelTitle
      // 
      this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the examp" +
    "le.  ";
      // 
      // buttonCancel
      // 
      this.buttonCancel.TabIndex = 1;
      this.buttonCancel.Values.Text = "Cancel";
      // 
      // buttonOk
      // 
      this.buttonOk.TabIndex = 0;
      this.buttonOk.Values.Text = "Export";
      this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
      // 
      // kryptonHeader1
      // 
      this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
      this.kryptonHeader1.Values.Description = " ";
      this.kryptonHeader1.Values.Heading = "Export Data";
      this.kryptonHeader1.Values.Image = global::TelreRo.Common.Properties.Resources.Export22a;
      // 
      // panelMiddle
      // 
      this.panelMiddle.Controls.Add(this.kryptonButtonEditTemplate);
      this.panelMiddle.Controls.Add(this.kryptonButtonBrowse);
      this.panelMiddle.Controls.Add(this.kryptonTextBoxFileName);
      this.panelMiddle.Controls.Add(this.kryptonLabel3);
      this.panelMiddle.Controls.Add(this.kryptonLabel2);
      this.panelMiddle.Controls.Add(this.groupBox1);
      this.panelMiddle.Controls.Add(this.kryptonComboBoxRecordType);
      this.panelMiddle.Controls.Add(this.kryptonLabel1);
      this.panelMiddle.Size = new System.Drawing.Size(431, 156);
      this.panelMiddle.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.TabIndex = 1;
      // 
      // kryptonLabel1
      // 
      this.kryptonLabel1.Location = new System.Drawing.Point(12, 19);
      this.kryptonLabel1.Name = "kryptonLabel1";
      this.kryptonLabel1.Size = new System.Drawing.Size(78, 16);
      this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.kryptonLabel1.TabIndex = 0;
      this.kryptonLabel1.Values.Text = "Record Type:";
      // 
      // kryptonComboBoxRecordType
      // 
      this.kryptonComboBoxRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.kryptonComboBoxRecordType.DropDownWidth = 192;
      this.kryptonComboBoxRecordType.Location = new System.Drawing.Point(96, 16);
      this.kryptonComboBoxRecordType.Name = "kryptonComboBoxRecordType";
      this.kryptonComboBoxRecordType.Size = new System.Drawing.Size(167, 20);
      this.kryptonComboBoxRecordType.TabIndex = 0;
      this.kryptonComboBoxRecordType.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxRecordType_SelectedIndexChanged);
      // 
      // kryptonRadioButtonCSV
      // 
      this.kryptonRadioButtonCSV.Checked = true;
      this.kryptonRadioButtonCSV.Location = new System.Drawing.Point(6, 10);
      this.kryptonRadioButtonCSV.Name = "kryptonRadioButtonCSV";
      this.kryptonRadioButtonCSV.Size = new System.Drawing.Size(42, 16);
      this.kryptonRadioButtonCSV.TabIndex = 2;
      this.kryptonRadioButtonCSV.Values.Text = ".csv";
      this.kryptonRadioButtonCSV.CheckedChanged += new System.EventHandler(this.kryptonRadioButtonCSV_CheckedChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.kryptonRadioButtonXLS);
      this.groupBox1.Controls.Add(this.kryptonRadioButtonXML);
      this.groupBox1.Controls.Add(this.kryptonRadioButtonCSV);
      this.groupBox1.Location = new System.Drawing.Point(96, 42);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(167, 54);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      // 
      // kryptonRadioButtonXLS
      // 
      this.kryptonRadioButtonXLS.Location = new System.Drawing.Point(71, 10);
      this.kryptonRadioButtonXLS.Name = "kryptonRadioButtonXLS";
      this.kryptonRadioButtonXLS.Size = new System.Drawing.Size(39, 16);
      this.kryptonRadioButtonXLS.TabIndex = 4;
      this.kryptonRadioButtonXLS.Values.Text = ".xls";
      this.kryptonRadioButtonXLS.Visible = false;
      this.kryptonRadioButtonXLS.CheckedChanged += new System.EventHandler(this.kryptonRadioButtonXLS_CheckedChanged);
      // 
      // kryptonRadioButtonXML
      // 
      this.kryptonRadioButtonXML.Location = new System.Drawing.Point(6, 32);
      this.kryptonRadioButtonXML.Name = "kryptonRadioButtonXML";
      this.kryptonRadioButtonXML.Size = new System.Drawing.Size(43, 16);
      this.kryptonRadioButtonXML.TabIndex = 3;
      this.kryptonRadioButtonXML.Values.Text = ".xml";
      this.kryptonRadioButtonXML.CheckedChanged += new System.EventHandler(this.kryptonRadioButtonXML_CheckedChanged);
      // 
      // kryptonLabel2
      // 
      this.kryptonLabel2.Location = new System.Drawing.Point(12, 52);
      this.kryptonLabel2.Name = "kryptonLabel2";
      this.kryptonLabel2.Size = new System.Drawing.Size(76, 16);
      this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.kryptonLabel2.TabIndex = 4;
      this.kryptonLabel2.Values.Text = "Data Format:";
      // 
      // kryptonLabel3
      // 
      this.kryptonLabel3.Location = new System.Drawing.Point(12, 102);
      this.kryptonLabel3.Name = "kryptonLabel3";
      this.kryptonLabel3.Size = new System.Drawing.Size(65, 16);
      this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.kryptonLabel3.TabIndex = 5;
      this.kryptonLabel3.Values.Text = "File Name:";
      // 
      // kryptonTextBoxFileName
      // 
      this.kryptonTextBoxFileName.Location = new System.Drawing.Point(96, 102);
      this.kryptonTextBoxFileName.Multiline = true;
      this.kryptonTextBoxFileName.Name = "kryptonTextBoxFileName";
      this.kryptonTextBoxFileName.Size = new System.Drawing.Size(239, 38);
      this.kryptonTextBoxFileName.TabIndex = 2;
      // 
      // kryptonButtonBrowse
      // 
      this.kryptonButtonBrowse.Location = new System.Drawing.Point(341, 102);
      this.kryptonButtonBrowse.Name = "kryptonButtonBrowse";
      this.kryptonButtonBrowse.Size = new System.Drawing.Size(76, 25);
      this.kryptonButtonBrowse.TabIndex = 3;
      this.kryptonButtonBrowse.Values.Text = "Browse...";
      this.kryptonButtonBrowse.Click += new System.EventHandler(this.kryptonButtonBrowse_Click);
      // 
      // kryptonButtonEditTemplate
      // 
      this.kryptonButtonEditTemplate.Location = new System.Drawing.Point(283, 11);
      this.kryptonButtonEditTemplate.Name = "kryptonButtonEditTemplate";
      this.kryptonButtonEditTemplate.Size = new System.Drawing.Size(76, 25);
      this.kryptonButtonEditTemplate.TabIndex = 6;
      this.kryptonButtonEditTemplate.Values.Text = "Edit";
      this.kryptonButtonEditTemplate.Visible = false;
      this.kryptonButtonEditTemplate.Click += new System.EventHandler(this.kryptonButtonEditTemplate_Click);
      // 
      // ExportDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.ClientSize = new System.Drawing.Size(431, 256);
      this.Name = "ExportDataForm";
      ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
      this.panelMiddle.ResumeLayout(false);
      this.panelMiddle.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxRecordType)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

		}

		#endregion
	}
}
