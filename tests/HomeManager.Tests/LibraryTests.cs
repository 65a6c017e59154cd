/*
 * Tests the shared library's own forms and system log, each data test inside a TestDatabase scope.
 * The update test points the data path at a new file, creates it and checks that it starts at
 * schema 1. It then upgrades the file to the configured version and reads the version back after
 * the form is gone. The licence test uses a fresh temp licence path, and the log test reads back
 * the newest log row.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using Xunit;

namespace HomeManager.Tests
{
    // The shared library's own jobs: the data-file update dialog, the licence key dialog, the system log.
    public class LibraryTests
    {
        /// <summary>
        /// Loads the raw query into a generic entity and converts the first column of its row to an
        /// int.
        /// </summary>
        private static int SchemaVersion()
        {
            var version = new GenericFirebirdEntity();
            version.LoadFromRawSql("SELECT \"SchemaVersion\" FROM \"SCHEMAVERSION\"");
            return Convert.ToInt32(version.DataRow[0]);
        }

        [Fact]
        public void UpdateDatabaseForm_CreatesADataFileAndUpgradesItToTheAppSchemaVersion()
        {
            using (new TestDatabase())
            {
                // Keeps the test database's folder but names a new file, so CreateDatabase builds
                // a fresh file beside it and leaves the existing one alone.
                TelreRoDatabase.DatabasePath = Path.Combine(Path.GetDirectoryName(TelreRoDatabase.DatabasePath), "New.hdb");
                int appSchemaVersion = Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"]);
                using (var form = new UpdateDatabaseForm())
                {
                    form.Show();
                    form.CreateDatabase();
                    // A newly created file starts at schema version 1, so the upgrade below runs
                    // from 1 to the configured version.
                    Assert.Equal(1, SchemaVersion());
                    form.UpdateDatabase(1, appSchemaVersion);
                    form.Close();
                }
                // Read after the form is disposed, so the upgraded version is shown to persist in
                // the file itself.
                Assert.Equal(appSchemaVersion, SchemaVersion());
            }
        }

        [Fact]
        public void LicenseForm_RefusesATypedKeyAndTheProgramStaysInTrial()
        {
            // A new GUID in "N" form (32 hex digits) gives a path no earlier run can have written
            // to.
            LicenseManager.LicenseFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lic");
            LicenseManager.ProductId = 1;
            using (var form = new LicenseForm(LicenseManager.ProductId))
            {
                form.Show();
                var key = (TextBox)form.Controls.Find("textBoxLicenseKey", true)[0];
                Control enter = form.Controls.Find("buttonEnterLicenseKey", true)[0];
                key.Text = "100000001";
                // The typed key leaves the Enter button disabled, so the key is refused without
                // any click.
                Assert.False(enter.Enabled);
                form.Close();
            }
            Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);
            Assert.False(File.Exists(LicenseManager.LicenseFilePath));
        }

        [Fact]
        public void SystemLog_LogMessageWritesARow()
        {
            using (new TestDatabase())
            {
                Assert.True(SystemLog.LogMessage("Backup", "Backup file created."));
                var log = new SystemLog(TelreRoDatabase.ConnectionString);
                // Ordering by ID descending makes the first loaded row the newest one, which is
                // the row just written.
                log.Query.AddOrderBy(SystemLog.ColumnNames.SystemLogID, MyGeneration.dOOdads.WhereParameter.Dir.DESC);
                log.Query.Load();
                Assert.Equal("Backup", log.LogType);
                Assert.Equal("Backup file created.", log.LogValue);
                Assert.Equal(Environment.MachineName, log.MachineName);
            }
        }
    }
}
