/*
 * Drives Home Manager's startup and main window against data files made in a per-instance temp
 * folder. NewDataFile creates a file through EntryPoint and records it as the last one used.
 * RunMain calls the private Main with one command-line argument while a timer hands each visible
 * top window to a callback, which answers dialogs and closes windows so Main can return. Item
 * finds toolbar and menu items by name. Dispose clears views and Firebird pools before it deletes
 * the folder. Tests share static state: TelreRoDatabase, ApplicationModel and Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.HomeManager;
using TelreRo.HomeManager.Forms;
using TelreRo.HomeManager.Properties;
using Xunit;
using static HomeManager.Tests.Ui;

namespace HomeManager.Tests
{
    // Starting Home Manager, its data files and its main window, as EntryPoint and MainView join them.
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// Only the name is made here; the folder appears when a test creates a data file or calls
        /// CreateDirectory.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "HomeManagerTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            TestDatabase.ForgetViews();
            // Pooled Firebird connections can keep data files open, so pools are cleared before
            // the folder is deleted.
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        private FileInfo NewDataFile(string name)
        {
            // Besides returning the file, this records it as Settings.Default.LastDatabaseFile, as
            // the first test checks.
            return EntryPoint.CopyOrCreateDatabase(new FileInfo(Path.Combine(_folder, name)));
        }

        private static ToolStripItem Item(Form form, string name)
        {
            // A stack seeded with the top-level items of every ToolStrip placed directly on the
            // form gives a depth-first search through nested menus.
            var items = new Stack<ToolStripItem>(form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()));
            while (items.Count > 0)
            {
                ToolStripItem item = items.Pop();
                if (item.Name == name) return item;
                if (item is ToolStripDropDownItem menu) foreach (ToolStripItem child in menu.DropDownItems) items.Push(child);
            }
            // The missing name becomes the exception message when no item matches.
            throw new ArgumentException(name);
        }

        // Runs EntryPoint.Main as a start of the program does; onWindow sees the top window while it is up.
        private static void RunMain(string argument, Action<Form> onWindow)
        {
            // A Windows Forms timer ticks only while this thread pumps messages, so the callback
            // runs while Main's windows and modal dialogs are up.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Takes the last visible top-level form in Application.OpenForms, so a dialog over
                // the main window is chosen before the window itself.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.TopLevel);
                // Fires every 200 ms while a window is up, so each callback must close what it
                // handles or cope with being called again.
                if (top != null) onWindow(top);
            };
            timer.Start();
            try
            {
                // Main is private and static; the argument array becomes its whole command line.
                typeof(EntryPoint).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { argument } });
            }
            finally
            {
                // Stopped in finally so later ticks can't reach windows opened by other code.
                timer.Stop();
                // Main holds the single-instance lock for the life of the process: let the next start take it.
                ((IDisposable)typeof(ApplicationStartupSupport).GetField("appLock", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Dispose();
            }
        }

        [Fact]
        public void FirstStartCreatesTheDataFileAndLaterStartsReopenTheLastOne()
        {
            FileInfo file = NewDataFile("HomeManagerData.HDB");
            Assert.Equal(file.FullName, Settings.Default.LastDatabaseFile);

            // With no path set and null passed, InitializeDatabase has to fall back to the file
            // recorded as the last one.
            TelreRoDatabase.DatabasePath = null;
            Assert.True(EntryPoint.InitializeDatabase(null));
            Assert.Equal(file.FullName, TelreRoDatabase.DatabasePath);

            using (var main = new MainView(false))
            {
                Assert.Equal("Current database: " + file.FullName, main.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            }
        }

        [Fact]
        public void AHomeManagerFileOnTheCommandLineIsOpenedAndAnyOtherArgumentIsRefused()
        {
            FileInfo file = NewDataFile("Given.HDB");
            string opened = null;
            // Records the open path the moment the main window shows and closes it, which lets
            // Main return.
            RunMain(file.FullName, window => { if (window is MainView) { opened = TelreRoDatabase.DatabasePath; window.Close(); } });
            Assert.Equal(file.FullName, opened);

            string message = null;
            RunMain(Path.Combine(_folder, "notes.txt"), window =>
            {
                if (window is MainView) window.Close();
                else { message = (string)window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window); window.Close(); }
            });
            Assert.Equal("The file is not a Home Manager data file (.hdb).", message);
        }

        [Fact]
        public void AnOlderDataFileIsUpgradedWhenOpened()
        {
            TelreRoDatabase.DbType = DatabaseType.FirebirdEmbedded;
            TelreRoDatabase.DatabasePath = Path.Combine(_folder, "Old.HDB");
            using (var form = new UpdateDatabaseForm())
            {
                // Creates the file at schema version 1 without going through InitializeDatabase,
                // so no upgrade has run yet.
                form.CreateDatabase();
            }
            Assert.Equal(1, TelreRo.HomeManager.BLL.SchemaVersion.DatabaseVersion);

            // Opening the file through the startup path raises its schema from 1 to 2.
            Assert.True(EntryPoint.InitializeDatabase(new FileInfo(Path.Combine(_folder, "Old.HDB"))));

            Assert.Equal(2, TelreRo.HomeManager.BLL.SchemaVersion.DatabaseVersion);
        }

        [Fact]
        public void AFileThatCannotBeOpenedOffersTheWayOnAndQuitEndsTheProgram()
        {
            Directory.CreateDirectory(_folder);
            string junk = Path.Combine(_folder, "Junk.HDB");
            // Plain text in an .HDB file gives Firebird a file it can't open.
            File.WriteAllText(junk, "not a data file");
            bool offered = false, mainShown = false;

            RunMain(junk, window =>
            {
                // Clicking the dialog's CancelButton must end Main without the main window ever
                // showing.
                if (window is DataFileCannotBeOpened) { offered = true; ((Button)window.CancelButton).PerformClick(); }
                else if (window is MainView) { mainShown = true; window.Close(); }
            });

            Assert.True(offered);
            Assert.False(mainShown);
        }

        [Fact]
        public void ViewsThemesAndAboutAreKeptByTheMainWindow()
        {
            NewDataFile("Window.HDB");
            Assert.True(EntryPoint.InitializeDatabase(null));
            using (var main = new MainView(false))
            {
                main.Show();
                Item(main, "_toolStripButtonReports").PerformClick();
                // The Reports button docks ReportForm in the main window's only KryptonPanel and
                // leaves InventoryForm without a parent.
                Assert.Same(main.Controls.OfType<KryptonPanel>().Single(), ApplicationModel.ReportForm.Parent);
                Assert.Null(ApplicationModel.InventoryForm.Parent);

                Item(main, "_blackToolStripMenuItem").PerformClick();
                // A fresh KryptonManager reports the global palette, so this checks that the theme
                // was applied program-wide.
                Assert.Equal(PaletteModeManager.Office2007Black, new KryptonManager(new System.ComponentModel.Container()).GlobalPaletteMode);
                Assert.True(((ToolStripMenuItem)Item(main, "_blackToolStripMenuItem")).Checked);
                Assert.False(((ToolStripMenuItem)Item(main, "_blueToolStripMenuItem")).Checked);

                string edition = null;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // Set before the click because the About box is modal: PerformClick blocks until
                // this tick closes it.
                timer.Tick += (s, e) => { timer.Stop(); var about = Application.OpenForms.OfType<AboutForm>().Single(); edition = string.Join(" ", about.Controls.Find("labelEdition", true).Select(c => c.Text)); about.Close(); };
                timer.Start();
                Item(main, "_aboutHomeManagerToolStripMenuItem").PerformClick();
                Assert.Contains("Home Edition", edition);

                main.Close();
            }
            // Reload rereads the stored settings, which shows that the main window saved its view
            // and palette.
            Settings.Default.Reload();
            Assert.Equal("Reports", Settings.Default.MainWindowSelectedForm);
            Assert.Equal(PaletteModeManager.Office2007Black, Settings.Default.KryptonPalette);
        }

        [Fact]
        public void TheToolbarsHelpOpensTheUserGuidesTopicInTheHelpViewer()
        {
            // The code starts <StartupPath>\hh.exe: the build puts the viewer's stand-in beside HomeManager.exe; under the
            // test host the startup folder is the host's own, so it is linked there from the test's folder.
            string viewer = Path.Combine(Application.StartupPath, "hh.exe");
            // The link is made only if missing, and WaitForExit makes sure it exists before the
            // help call.
            if (!File.Exists(viewer)) Process.Start("ln", "-s \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hh.exe") + "\" \"" + viewer + "\"").WaitForExit();
            string log = Path.Combine(Path.GetTempPath(), "hh.log");
            // Deleting the old log lets the wait loop react only to this run's request.
            File.Delete(log);

            MainView.OpenMainHelp(string.Empty);

            // Polls up to 100 times at 100 ms, about 10 seconds in all.
            for (int i = 0; i < 100 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
            string request = File.ReadAllText(log);
            // The viewer's process id sits in square brackets in the log, e.g. "[4321]" gives
            // 4321; the viewer is killed so it doesn't outlive the test.
            Process.GetProcessById(int.Parse(request.Substring(request.IndexOf('[') + 1).Split(']')[0])).Kill();
            Assert.Contains("HomeManagerUserGuide.chm topic: Welcome.htm", request);
        }

        [Fact]
        public void ABackupMadeFromTheFileMenuBringsTheDataBackWhenRestored()
        {
            // The code starts <StartupPath>\gbak.exe: the build links it beside HomeManager.exe; under the test host the
            // startup folder is the host's own, so it is linked there the same way.
            string gbak = Path.Combine(Application.StartupPath, "gbak.exe");
            if (!File.Exists(gbak)) Process.Start("ln", "-s /usr/bin/gbak \"" + gbak + "\"").WaitForExit();
            NewDataFile("Home.HDB");
            Assert.True(EntryPoint.InitializeDatabase(null));
            var sofa = new TelreRo.HomeManager.BLL.Assets();
            sofa.AddNew();
            sofa.Description = "Sofa";
            // Saves a row that the restore has to bring back.
            sofa.Save();
            string backup = Path.Combine(_folder, "Home.hbk");

            using (var main = new MainView(false))
            {
                // Registered before the menu click because the dialog is modal; the message box
                // handler is likewise set up before OK is clicked.
                WhenShown(f => f is BackupDatabase, form =>
                {
                    ((BackupDatabase)form).BackupFilePath = backup;
                    WhenShown(f => f.GetType().Name == "MessageBoxForm", done => done.Close());
                    ((Button)form.Controls.Find("buttonOk", true).Single()).PerformClick();
                });
                Item(main, "_backupToFileToolStripMenuItem").PerformClick();
            }
            Assert.True(File.Exists(backup));
            // Deleting the row first lets the reload below prove that the restore brought it back.
            ApplicationModel.DeleteAsset(sofa.AssetID);

            // As RestoreDatabase's worker restores an embedded data file.
            Assert.True(FirebirdDatabase.RestoreViaGbak(backup, TelreRoDatabase.DatabasePath));

            Assert.True(new TelreRo.HomeManager.BLL.Assets().LoadByPrimaryKey(sofa.AssetID));
        }

        [Fact]
        public void ABackupToAFolderThatDoesNotExistIsRefusedAndTheDataFileStaysEmbedded()
        {
            NewDataFile("Backup.HDB");
            Assert.True(EntryPoint.InitializeDatabase(null));
            // The "missing" folder is never created, so the backup target's directory doesn't
            // exist.
            string missing = Path.Combine(_folder, "missing", "Backup.hbk");
            string message = null;
            bool stayedOpen = false;
            using (var main = new MainView(false))
            {
                WhenShown(f => f is BackupDatabase, backup =>
                {
                    ((BackupDatabase)backup).BackupFilePath = missing;
                    WhenShown(f => f.Text == "Invalid directory", box =>
                    {
                        message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    });
                    ((Button)backup.Controls.Find("buttonOk", true).Single()).PerformClick();
                    // Read after OK to show that the refused path left the dialog open; Cancel
                    // then closes it.
                    stayedOpen = backup.Visible;
                    ((Button)backup.Controls.Find("buttonCancel", true).Single()).PerformClick();
                });
                Item(main, "_backupToFileToolStripMenuItem").PerformClick();
            }
            Assert.Equal("Please enter a valid directory.", message);
            Assert.True(stayedOpen);
            // The refused backup must not create the folder either.
            Assert.False(Directory.Exists(Path.GetDirectoryName(missing)));
            Assert.Equal(DatabaseType.FirebirdEmbedded, TelreRoDatabase.DbType);
        }

        [Fact]
        public void AnotherDataFileIsOpenedAndOneThatCannotBeOpenedIsRefused()
        {
            NewDataFile("First.HDB");
            Assert.True(EntryPoint.InitializeDatabase(null));
            FileInfo second = NewDataFile("Second.HDB");
            string changedTo = null;
            // Captures the path at the moment the event fires, and it's removed in finally because
            // ApplicationModel is static.
            EventHandler changed = (s, e) => changedTo = TelreRoDatabase.DatabasePath;
            ApplicationModel.ConnectionStringChanged += changed;
            try
            {
                ApplicationModel.DatabasePath = second.FullName;
                Assert.Equal(second.FullName, changedTo);

                changedTo = null;
                string junk = Path.Combine(_folder, "Junk.HDB");
                File.WriteAllText(junk, "not a data file");
                // A file that can't be opened throws, and the unchanged null shows the event never
                // fired.
                Assert.Throws<LocalDatabaseUnavailableException>(() => ApplicationModel.DatabasePath = junk);
                Assert.Null(changedTo);
            }
            finally
            {
                ApplicationModel.ConnectionStringChanged -= changed;
            }
        }
    }
}
