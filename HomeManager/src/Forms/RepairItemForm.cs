/*
 * A dialog over one repair row. The parameterless constructor adds a row tied to
 * ApplicationModel.SelectedAssetId, with today's dates and no repair date, and the id constructor
 * loads the row and copies its fields into the controls. OK checks both cost boxes, copies every
 * control back, saves and closes with DialogResult.OK; Cancel leaves the row unsaved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.UI.Controls;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// One repair of an asset: a new one for the selected asset, or an existing one by id. OK saves it through
    /// BLL.Repairs and returns DialogResult.OK.
    /// </summary>
    public class RepairItemForm : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private KryptonLabel labelProblemDate;
        private DateTimePicker dtProblemDate;
        private KryptonLabel labelRepairDate;
        private DateTimePicker dtRepairDate;
        private KryptonLabel labelProblem;
        private HighlightingTextBox txtProblem;
        private KryptonLabel labelSolution;
        private HighlightingTextBox txtSolution;
        private KryptonLabel labelLaborCost;
        private HighlightingTextBox txtLaborCost;
        private KryptonLabel labelMaterialCost;
        private HighlightingTextBox txtMaterialCost;
        private KryptonLabel labelMaterials;
        private HighlightingTextBox txtMaterials;
        private KryptonButton buttonOk;
        private KryptonButton buttonCancel;

        private Repairs _repairs = new Repairs();

        public RepairItemForm()
        {
            InitializeComponent();
            _repairs.AddNew();
            // The selected asset must be set before this form opens, because the new repair is
            // bound to it here.
            _repairs.Asset_ID = ApplicationModel.SelectedAssetId;
            dtProblemDate.Value = DateTime.Today;
            dtRepairDate.Value = DateTime.Today;
            // Unchecked means no repair date yet; the picker's checkbox must be ticked before a
            // date is stored.
            dtRepairDate.Checked = false;
        }

        public RepairItemForm(int repairId)
        {
            InitializeComponent();
            _repairs.LoadByPrimaryKey(repairId);
            // An empty string form means no stored date, so the picker keeps its default instead
            // of reading a missing value.
            if (_repairs.s_ProblemDate.Length > 0)
            {
                dtProblemDate.Value = _repairs.ProblemDate;
            }
            dtRepairDate.Checked = _repairs.s_RepairDate.Length > 0;
            if (dtRepairDate.Checked)
            {
                dtRepairDate.Value = _repairs.RepairDate;
            }
            txtProblem.Text = Utilities.ConvertByteArrayToString(_repairs.Problem);
            txtSolution.Text = Utilities.ConvertByteArrayToString(_repairs.Solution);
            txtLaborCost.Text = _repairs.s_LaborCost;
            txtMaterialCost.Text = _repairs.s_MaterialCost;
            txtMaterials.Text = _repairs.Materials.TrimEnd();
        }

        /// <summary>
        /// OK has no DialogResult of its own, so returning early keeps the form open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Labour cost is checked first, and material cost only if labour passes, so one
            // message shows at a time.
            if (!CheckNumber(txtLaborCost) || !CheckNumber(txtMaterialCost))
            {
                return;
            }

            _repairs.ProblemDate = dtProblemDate.Value.Date;
            if (dtRepairDate.Checked)
            {
                _repairs.RepairDate = dtRepairDate.Value.Date;
            }
            else
            {
                // An unchecked picker writes an empty string, which the id constructor reads back
                // as no repair date.
                _repairs.s_RepairDate = string.Empty;
            }
            _repairs.Problem = Utilities.ConvertStringToByteArray(txtProblem.Text);
            _repairs.Solution = Utilities.ConvertStringToByteArray(txtSolution.Text);
            _repairs.s_LaborCost = txtLaborCost.Text;
            _repairs.s_MaterialCost = txtMaterialCost.Text;
            _repairs.Materials = txtMaterials.Text;
            _repairs.Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Accepts an empty box or any text that float.TryParse takes under the current culture,
        /// such as "" or "12.50"; "12a" shows the message, focuses the box and returns false.
        /// </summary>
        private static bool CheckNumber(TextBox textBox)
        {
            float number;
            if (textBox.Text.Length == 0 || float.TryParse(textBox.Text, out number))
            {
                return true;
            }
            MessageBoxInformation.Show("The value contains non-numeric characters.  Please enter numbers only.", "Number only field");
            textBox.Focus();
            return false;
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.labelProblemDate = new KryptonLabel();
            this.dtProblemDate = new DateTimePicker();
            this.labelRepairDate = new KryptonLabel();
            this.dtRepairDate = new DateTimePicker();
            this.labelProblem = new KryptonLabel();
            this.txtProblem = new HighlightingTextBox();
            this.labelSolution = new KryptonLabel();
            this.txtSolution = new HighlightingTextBox();
            this.labelLaborCost = new KryptonLabel();
            this.txtLaborCost = new HighlightingTextBox();
            this.labelMaterialCost = new KryptonLabel();
            this.txtMaterialCost = new HighlightingTextBox();
            this.labelMaterials = new KryptonLabel();
            this.txtMaterials = new HighlightingTextBox();
            this.buttonOk = new KryptonButton();
            this.buttonCancel = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labelProblemDate);
            this.kryptonPanel1.Controls.Add(this.dtProblemDate);
            this.kryptonPanel1.Controls.Add(this.labelRepairDate);
            this.kryptonPanel1.Controls.Add(this.dtRepairDate);
            this.kryptonPanel1.Controls.Add(this.labelProblem);
            this.kryptonPanel1.Controls.Add(this.txtProblem);
            this.kryptonPanel1.Controls.Add(this.labelSolution);
            this.kryptonPanel1.Controls.Add(this.txtSolution);
            this.kryptonPanel1.Controls.Add(this.labelLaborCost);
            this.kryptonPanel1.Controls.Add(this.txtLaborCost);
            this.kryptonPanel1.Controls.Add(this.labelMaterialCost);
            this.kryptonPanel1.Controls.Add(this.txtMaterialCost);
            this.kryptonPanel1.Controls.Add(this.labelMaterials);
            this.kryptonPanel1.Controls.Add(this.txtMaterials);
            this.kryptonPanel1.Controls.Add(this.buttonOk);
            this.kryptonPanel1.Controls.Add(this.buttonCancel);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            // 
            // labelProblemDate
            // 
            this.labelProblemDate.Location = new Point(12, 14);
            this.labelProblemDate.Name = "labelProblemDate";
            this.labelProblemDate.Size = new Size(110, 20);
            this.labelProblemDate.TabIndex = 0;
            this.labelProblemDate.Values.Text = "Problem date:";
            // 
            // dtProblemDate
            // 
            this.dtProblemDate.Format = DateTimePickerFormat.Short;
            this.dtProblemDate.Location = new Point(126, 12);
            this.dtProblemDate.Name = "dtProblemDate";
            this.dtProblemDate.Size = new Size(120, 21);
            this.dtProblemDate.TabIndex = 1;
            // 
            // labelProblem
            // 
            this.labelProblem.Location = new Point(12, 42);
            this.labelProblem.Name = "labelProblem";
            this.labelProblem.Size = new Size(110, 20);
            this.labelProblem.TabIndex = 2;
            this.labelProblem.Values.Text = "Problem:";
            // 
            // txtProblem
            // 
            this.txtProblem.AllowKeysType = EnforcedDataType.Any;
            this.txtProblem.Location = new Point(126, 40);
            this.txtProblem.Multiline = true;
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.ScrollBars = ScrollBars.Vertical;
            this.txtProblem.Size = new Size(320, 60);
            this.txtProblem.TabIndex = 3;
            // 
            // labelSolution
            // 
            this.labelSolution.Location = new Point(12, 108);
            this.labelSolution.Name = "labelSolution";
            this.labelSolution.Size = new Size(110, 20);
            this.labelSolution.TabIndex = 4;
            this.labelSolution.Values.Text = "Solution:";
            // 
            // txtSolution
            // 
            this.txtSolution.AllowKeysType = EnforcedDataType.Any;
            this.txtSolution.Location = new Point(126, 106);
            this.txtSolution.Multiline = true;
            this.txtSolution.Name = "txtSolution";
            this.txtSolution.ScrollBars = ScrollBars.Vertical;
            this.txtSolution.Size = new Size(320, 60);
            this.txtSolution.TabIndex = 5;
            // 
            // labelRepairDate
            // 
            this.labelRepairDate.Location = new Point(12, 174);
            this.labelRepairDate.Name = "labelRepairDate";
            this.labelRepairDate.Size = new Size(110, 20);
            this.labelRepairDate.TabIndex = 6;
            this.labelRepairDate.Values.Text = "Repair date:";
            // 
            // dtRepairDate
            // 
            this.dtRepairDate.Format = DateTimePickerFormat.Short;
            this.dtRepairDate.Location = new Point(126, 172);
            this.dtRepairDate.Name = "dtRepairDate";
            this.dtRepairDate.ShowCheckBox = true;
            this.dtRepairDate.Size = new Size(120, 21);
            this.dtRepairDate.TabIndex = 7;
            // 
            // labelLaborCost
            // 
            this.labelLaborCost.Location = new Point(12, 202);
            this.labelLaborCost.Name = "labelLaborCost";
            this.labelLaborCost.Size = new Size(110, 20);
            this.labelLaborCost.TabIndex = 8;
            this.labelLaborCost.Values.Text = "Labour cost:";
            // 
            // txtLaborCost
            // 
            this.txtLaborCost.AllowKeysType = EnforcedDataType.Decimal;
            this.txtLaborCost.Location = new Point(126, 200);
            this.txtLaborCost.MaxLength = 12;
            this.txtLaborCost.Name = "txtLaborCost";
            this.txtLaborCost.Size = new Size(120, 21);
            this.txtLaborCost.TabIndex = 9;
            // 
            // labelMaterialCost
            // 
            this.labelMaterialCost.Location = new Point(12, 230);
            this.labelMaterialCost.Name = "labelMaterialCost";
            this.labelMaterialCost.Size = new Size(110, 20);
            this.labelMaterialCost.TabIndex = 10;
            this.labelMaterialCost.Values.Text = "Material cost:";
            // 
            // txtMaterialCost
            // 
            this.txtMaterialCost.AllowKeysType = EnforcedDataType.Decimal;
            this.txtMaterialCost.Location = new Point(126, 228);
            this.txtMaterialCost.MaxLength = 12;
            this.txtMaterialCost.Name = "txtMaterialCost";
            this.txtMaterialCost.Size = new Size(120, 21);
            this.txtMaterialCost.TabIndex = 11;
            // 
            // labelMaterials
            // 
            this.labelMaterials.Location = new Point(12, 258);
            this.labelMaterials.Name = "labelMaterials";
            this.labelMaterials.Size = new Size(110, 20);
            this.labelMaterials.TabIndex = 12;
            this.labelMaterials.Values.Text = "Materials:";
            // 
            // txtMaterials
            // 
            this.txtMaterials.AllowKeysType = EnforcedDataType.Any;
            this.txtMaterials.Location = new Point(126, 256);
            this.txtMaterials.MaxLength = 255;
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Size = new Size(320, 21);
            this.txtMaterials.TabIndex = 13;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(288, 292);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(76, 25);
            this.buttonOk.TabIndex = 14;
            this.buttonOk.Values.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(370, 292);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(76, 25);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // RepairItemForm
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(460, 330);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepairItemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Maintenance/Repair";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
