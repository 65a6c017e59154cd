/*
 * Runs the database scripts on the UI thread and keeps this dialog's label and progress bar
 * current. UpdateDatabase runs one script for each version after databaseVersion up to
 * appSchemaVersion, in order. For each script, runScript resets the bar and listens to
 * TelreRoDatabase.ScriptCountUpdated only while that script runs, and the handler turns the counts
 * into bar positions.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.DAL;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Creates the data file and brings its schema up to the program's version by the scripts named in App.config
	/// (DatabaseCreateScript, DatabaseUpdateScript2, ...), showing the progress of each script.
	/// </summary>
	public class UpdateDatabaseForm : KZFormBase
	{
		private System.ComponentModel.IContainer components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelStatus;
		private System.Windows.Forms.ProgressBar progressBarScript;
		private bool scriptStarted;
		private int statementCount;

		public UpdateDatabaseForm()
		{
			InitializeComponent();
			this.Text = Application.ProductName;
		}

		public void CreateDatabase()
		{
			runScript("Creating the database...", "DatabaseCreateScript", TelreRoDatabase.CreateFromScript);
		}

		public void UpdateDatabase(int databaseVersion, int appSchemaVersion)
		{
			// From version 3 to 5 this runs DatabaseUpdateScript4 and then DatabaseUpdateScript5;
			// equal versions run no script.
			for (int version = databaseVersion + 1; version <= appSchemaVersion; version++)
			{
				runScript("Updating the database to version " + version + "...", "DatabaseUpdateScript" + version, TelreRoDatabase.UpdateFromScript);
			}
		}

		private void runScript(string status, string configKeyName, Action<string> run)
		{
			this.labelStatus.Text = status;
			this.progressBarScript.Value = 0;
			this.scriptStarted = false;
			// The script runs on this same thread, so this lets the new status text and the empty
			// bar be painted before it starts.
			Application.DoEvents();
			TelreRoDatabase.ScriptCountUpdated += TelreRoDatabase_ScriptCountUpdated;
			try
			{
				run(configKeyName);
			}
			finally
			{
				// Removing the handler in finally keeps a failed script from leaving it attached,
				// where the next run would add a second one.
				TelreRoDatabase.ScriptCountUpdated -= TelreRoDatabase_ScriptCountUpdated;
			}
		}

		// The first count of a script is its number of statements; each statement run adds one.
		private void TelreRoDatabase_ScriptCountUpdated(object sender, EventArgs e)
		{
			int count = (int)sender;
			if (!this.scriptStarted)
			{
				this.scriptStarted = true;
				this.statementCount = count;
				this.progressBarScript.Maximum = count;
			}
			// With a first count of 40, Maximum becomes 40 and the bar sits at 0; a later count of
			// 52 puts it at 12, never past Maximum.
			this.progressBarScript.Value = Math.Min(count - this.statementCount, this.progressBarScript.Maximum);
			this.progressBarScript.Update();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.labelStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.progressBarScript = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.labelStatus);
			this.kryptonPanel.Controls.Add(this.progressBarScript);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size(384, 96);
			this.kryptonPanel.TabIndex = 0;
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(12, 20);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.TabIndex = 0;
			this.labelStatus.Values.Text = "Updating the database...";
			// 
			// progressBarScript
			// 
			this.progressBarScript.Location = new System.Drawing.Point(12, 48);
			this.progressBarScript.Name = "progressBarScript";
			this.progressBarScript.Size = new System.Drawing.Size(360, 23);
			this.progressBarScript.TabIndex = 1;
			// 
			// UpdateDatabaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 96);
			this.ControlBox = false;
			this.Controls.Add(this.kryptonPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "UpdateDatabaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Database Update";
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.kryptonPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
