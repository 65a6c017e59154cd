/*
 * Starts the application by checking an optional command-line data file. It then loops trying to
 * connect to and upgrade an embedded Firebird database until that succeeds or the user cancels,
 * and finally runs the main window. InitializeDatabase picks the file: the argument, then the
 * last-used setting, then a default location that is created from a template or from scratch. It
 * points the shared TelreRoDatabase settings at that file and calls UpdateDatabase to bring the
 * schema up to the configured version. When this fails, a dialog lets the user open another file,
 * create one through CreateNewDatabase, or quit. Global handlers log any unhandled exception and
 * show it to the user.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.HomeManager.DAL;
using System.Configuration;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

using ComponentFactory.Krypton.Toolkit;


namespace TelreRo.HomeManager {
	public static class EntryPoint {
		#region Members
		/// <summary>
		/// Schema version reported by the connected database, stored by UpdateDatabase and compared
		/// there with the configured application version.
		/// </summary>
		private static int _dbSchemaVersion;

		#endregion

		#region Startup stuff
		[STAThread]
        static void Main(string[] args)
        {
			ApplicationStartupSupport.CreateAppMutex();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Local settings are not upgraded automatically when the application is updated.
			Utilities.UpgradeLocalSettings((ApplicationSettingsBase)AppSettings.Default);

			FileInfo fileInfo = null;
			// Only the first argument is looked at. It is accepted when its last three characters,
			// compared case-insensitively, are HDB, e.g. "C:\Data\home.hdb". A rejected argument
			// leaves fileInfo null, so InitializeDatabase falls back to its default lookup.
			if (args.Length > 0)
			{
				//File is not a data file.
				if (args[0].ToUpper().Substring(args[0].Length - 3, 3) != "HDB")
				{
					MessageBox.Show(Resources.Localization.MainViewStringResources.FileIsNotHMDatabase);
				}
				else
				{
					fileInfo = new FileInfo(args[0]);
				}
			}

			try
			{
				// Each failed attempt shows the recovery dialog: OK picks an existing file, Yes
				// creates a new one, Cancel quits. If the user backs out of a file dialog,
				// fileInfo keeps its previous value and the same file is retried. Any other dialog
				// result simply loops again.
				while (InitializeDatabase(fileInfo) == false)
				{
					using (DataFileCannotBeOpened exceptionForm = new DataFileCannotBeOpened())
					{
						exceptionForm.ShowDialog();
						switch (exceptionForm.DialogResult)
						{
							case DialogResult.OK:
								OpenDatabase(ref fileInfo);
								break;
							case DialogResult.Yes:
								FileInfo file = CreateNewDatabase();
								if (file != null)
								{
									fileInfo = file;
								}
								break;
							case DialogResult.Cancel:
								Application.Exit();
								return;
						}
					}
				}

				// The handlers are attached only once the database is ready, so errors raised
				// during startup reach the catch blocks below instead.
				Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
				Application.Run(new Forms.MainView(true));
			}
			catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				MessageBox.Show(Resources.Localization.CommonViewStringResources.ApplicationFailedToConnect + ex.Message);
				Application.Exit();
			}
			catch (FileNotFoundException fnfe)
			{
				MessageBox.Show(Resources.Localization.CommonViewStringResources.RequiredFileNotFound + fnfe.Message);
				Application.Exit();
			}
			catch (DllNotFoundException dnfe)
			{
				MessageBox.Show(Resources.Localization.CommonViewStringResources.RequiredDllNotFound + dnfe.Message);
				Application.Exit();
			}
			catch (UnsupportedLanguageException)
			{
				// Unlike the other handlers this one does not call Application.Exit; Main simply
				// returns.
				Common.Forms.MessageBoxInformation.Show("The language setting for your operating system is not supported.  If you would like to change the language setting, open the Regional Options by going to Start --> Run (or search in Vista), and then type intl.cpl, and then press the enter key.", "Unsupported language - cannot continue.");
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.Localization.CommonViewStringResources.FailedToLoadMainForm + ex.Message);
				Application.Exit();
				// Rethrows after reporting, so the exception still reaches the runtime.
				throw;
			}
		}
		#endregion

		#region Private Methods

		/// <param name="file">The database file to open, if null, the file in the LastDatabaseFile setting.</param>
		/// <returns>True upon successful connection and database file update, False otherwise.</returns>
		public static bool InitializeDatabase(FileInfo file)
		{
			// Any exception, including a failed connection test, is turned into false so Main can
			// offer recovery. Only assembly-load failures, recognised by their message text,
			// propagate.
			try
			{
				// Fallback order when no file is given: first the LastDatabaseFile setting if it
				// names an existing file. Then HomeManager\HomeManagerData.HDB under the common
				// application data folder, which is created if absent.
				if (file == null)
				{
					if (Properties.Settings.Default.LastDatabaseFile.Length > 0 &&
						File.Exists(Properties.Settings.Default.LastDatabaseFile))
						file = new FileInfo(Properties.Settings.Default.LastDatabaseFile);

					if (file == null)  //If still null after the checking the settings.
					{
						file = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
							+ @"\HomeManager\HomeManagerData.HDB");

						if (!file.Exists)
							CopyOrCreateDatabase(file);
					}
				}
				// Passes only the first character of the full path, e.g. "C" for
				// "C:\Data\home.hdb".
				ApplicationStartupSupport.CheckDiskFreeSpace(file.FullName.Substring(0, 1));
				// These assignments set the shared connection state that UpdateDatabase and
				// ConnectionTester read, so they must come before those calls.
				TelreRoDatabase.DbType = DatabaseType.FirebirdEmbedded;
				TelreRoDatabase.DbPassword = "masterkey";
				TelreRoDatabase.DatabasePath = file.FullName;
				TelreRoDatabase.SetConnectionCharsetToDatabaseDefault();
				// UpdateDatabase shows and logs upgrade failures without rethrowing them, so the
				// connection test below is what decides success.
				UpdateDatabase(file);
				if (!ConnectionTester.TestConnection("SCHEMAVERSION",
					TelreRoDatabase.ConnectionString))
				{
					throw new LocalDatabaseUnavailableException(Resources.Localization.MainViewStringResources.DatabaseConnectionFailed);
				}

				return true;
			}
			catch (Exception ex)
			{
				if (ex.Message.StartsWith("Could not load file or assembly"))
				{
					throw;
				}
				else
				{
					return false;
				}
			}

		}
		public static FileInfo CopyOrCreateDatabase(FileInfo newDbFileInfo)
		{
			// Refuses to overwrite, so callers must pass a path that does not exist yet.
			if (newDbFileInfo.Exists)
				throw new ApplicationException("The specified file already exists.");

			Directory.CreateDirectory(newDbFileInfo.DirectoryName);

			// A defaultdb.db next to the executable is copied as a template. Otherwise
			// CreateDatabase builds and upgrades a fresh database. Only that second path records
			// the file as LastDatabaseFile.
			FileInfo defaultDbFileInfo = new FileInfo(Application.StartupPath + @"\defaultdb.db");
			if (defaultDbFileInfo.Exists)
			{
				File.Copy(defaultDbFileInfo.FullName, newDbFileInfo.FullName, false);
				return new FileInfo(newDbFileInfo.FullName);
			}
			else
			{
				return CreateDatabase(newDbFileInfo);
			}
		}

		public static FileInfo CreateDatabase(FileInfo file)
		{
			// Returns null without doing anything when the file already exists. Otherwise it
			// creates the database, upgrades it from the version it reports to AppSchemaVersion,
			// tests the connection and saves the path as LastDatabaseFile. The finally block
			// restores the cursor and clears the Firebird connection pools whether or not this
			// succeeds.
			try
			{
				if (!file.Exists)
				{
					Cursor.Current = Cursors.WaitCursor;

					TelreRoDatabase.DbType = DatabaseType.FirebirdEmbedded;
					TelreRoDatabase.DatabasePath = file.FullName;

					using (Common.Forms.UpdateDatabaseForm uf = new Common.Forms.UpdateDatabaseForm())
					{
						uf.Show();
						uf.CreateDatabase();
						uf.UpdateDatabase(BLL.SchemaVersion.DatabaseVersion,
							Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"]));
						uf.Close();
					}

					if (!ConnectionTester.TestConnection("SCHEMAVERSION",
						TelreRoDatabase.ConnectionString))
					{
						throw new LocalDatabaseUnavailableException(Resources.Localization.MainViewStringResources.DatabaseConnectionFailed);
					}
					// The charset is aligned only after the new database exists and the connection
					// test has passed.
					TelreRoDatabase.SetConnectionCharsetToDatabaseDefault();

					Properties.Settings.Default.LastDatabaseFile = file.FullName;
					Properties.Settings.Default.Save();
					return new FileInfo(file.FullName);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				FbConnection.ClearAllPools();
			}

			return null;

		}

		public static FileInfo CreateNewDatabase()
		{
			// Suggests a unique file name in a Home Manager folder under My Documents. That folder
			// may not exist yet; CopyOrCreateDatabase creates it. Returns the chosen file, or null
			// when the dialog is cancelled. Exceptions from CopyOrCreateDatabase propagate to the
			// caller.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = Resources.Localization.CommonViewStringResources.HomeManagerDataFiles;
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
				+ @"\Home Manager";
			saveFileDialog.FileName = FileManager.UniqueFileName(saveFileDialog.InitialDirectory + @"\HomeInvData.hdb");
			saveFileDialog.CheckPathExists = false; // the path doesn't have to exist.

			try
			{
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					CopyOrCreateDatabase(new FileInfo(saveFileDialog.FileName));
					return new FileInfo(saveFileDialog.FileName);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			return null;
		}

		public static void UpdateDatabase(FileInfo file)
		{
			// Compares the AppSchemaVersion setting with the version the database reports. E.g.
			// database 12 and application 14 runs the upgrade form from 12 to 14, while database
			// 15 only warns that the database is newer. Equal versions do nothing. Upgrade
			// failures are shown and logged but not rethrown.
			int currentSchemaVersion = Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"],
				System.Globalization.CultureInfo.InvariantCulture);
			_dbSchemaVersion = BLL.SchemaVersion.DatabaseVersion;
			// Sets the setting in memory only; nothing here saves it.
			Properties.Settings.Default.LastDatabaseFile = file.FullName;

			if (currentSchemaVersion != _dbSchemaVersion)
			{
				if (_dbSchemaVersion < currentSchemaVersion)
				{
					try
					{
						TelreRoDatabase.SetConnectionCharsetToDatabaseDefault();
						using (Common.Forms.UpdateDatabaseForm uf
							= new Common.Forms.UpdateDatabaseForm())
						{
							uf.Show();
							uf.UpdateDatabase(BLL.SchemaVersion.DatabaseVersion,
								Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"]));
							uf.Close();
						}
                        if (!ConnectionTester.TestConnection("SCHEMAVERSION",
                            TelreRoDatabase.ConnectionString))
						{
							throw new LocalDatabaseUnavailableException(Resources.Localization.MainViewStringResources.DatabaseConnectionFailed);
						}
					}
					catch (System.Exception ex)
					{
						MessageBox.Show(Resources.Localization.CommonViewStringResources.DatabaseSchemaCouldNotBeUpgraded + ex.Message);
						ExceptionLogger.Log(ex);
					}
				}
				else
				{
					MessageBox.Show(Resources.Localization.CommonViewStringResources.TheDatabaseIsNewerThanTheApplication);
				}
			}
		}

        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs ex)
        {
            // Logs before building the form, so the error is recorded even if the form fails. Form
            // failures are swallowed and the application keeps running.
            ExceptionLogger.Log(ex.Exception);
            try
            {
            Common.Forms.ExceptionForm form = new Common.Forms.ExceptionForm(ex);
                form.ShowDialog();
            }
            catch (Exception) { }
        }

        static void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs ex)
        {
            ExceptionLogger.Log((Exception)ex.ExceptionObject);
			try
			{
            Common.Forms.ExceptionForm form = new Common.Forms.ExceptionForm((Exception)ex.ExceptionObject);
                form.ShowDialog();
            }
            catch (Exception) { }
            // Unlike the thread handler, this one ends the process with exit code 1 after
            // reporting.
            Environment.Exit(1);
        }

        private static void OpenDatabase(ref FileInfo file)
        {
            // Leaves file unchanged when the dialog is cancelled or the choice is rejected. A name
            // ending in HBK is refused with a pointer to the restore menu, and any name not ending
            // in HDB is refused as well.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Reset();

            openFileDialog1.Title = Resources.Localization.CommonViewStringResources.SelectYourDatabase;

            openFileDialog1.ValidateNames = true;
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Filter = Resources.Localization.CommonViewStringResources.HomeManagerDataFiles;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
				//Cannot directly open the archive file.
                if (openFileDialog1.FileName.ToUpper().Substring(openFileDialog1.FileName.Length - 3, 3) == "HBK")
                {
                    MessageBox.Show(Resources.Localization.MainViewStringResources.UseFileRestoreMenu);
                    return;
                }

				//File is not a data file.
				if (openFileDialog1.FileName.ToUpper().Substring(openFileDialog1.FileName.Length - 3, 3) != "HDB")
				{
					MessageBox.Show(Resources.Localization.MainViewStringResources.FileIsNotHMDatabase);
					return;
				}

                try
                {
					file = new FileInfo(openFileDialog1.FileName);
                }
                catch { }
            }
        }
		#endregion
	}
}
