/*
 * Administers a Firebird database for the application. It builds connection strings from the
 * static settings on TelreRoDatabase, creates or upgrades a schema from an embedded script, backs
 * up and restores through gbak.exe, gfix.exe or the FirebirdClient services API, and runs a few
 * catalog and version queries. Almost everything is static; only script execution uses an
 * instance, whose ScriptCount is raised per statement and relayed through TelreRoDatabase as
 * progress. Backup and restore report outcomes through static events as well as return values. Two
 * static strings carry the label of the running gbak step and its last error text, so failure
 * messages can name the step.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Security;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;
using TelreRo.Common.Forms;

namespace TelreRo.Common.DAL
{
    public class FirebirdDatabase
    {
        /// <summary>
        /// Raised by the ScriptCount setter with the new count boxed as sender and null event args,
        /// so handlers must cast sender to int.
        /// </summary>
        public event EventHandler ScriptCountUpdated;

        /// <summary>
        /// These static events outlive any instance, and subscribers stay attached until they
        /// unsubscribe. GbakFailed passes its message string as sender when one exists and null
        /// otherwise.
        /// </summary>
        public static event EventHandler GbakFailed;
        public static event EventHandler GbakSucceeded;
        public static event EventHandler BackupStarted;
        public static event EventHandler CheckingBackupFile;
        public static event EventHandler RestoreStarted;

        /// <summary>
        /// Label of the restore step now running. executeGbak adds it to its failure message, the
        /// restore methods show it in their warning, and their finally blocks reset it to empty.
        /// </summary>
        private static string currentGbakProcess = string.Empty;

        /// <summary>
        /// Standard error text of the latest gbak run, trimmed on failure to start at its first
        /// "gbak: ERROR" marker. The restore methods show it when the trial restore fails.
        /// </summary>
        private static string lastGbakError = string.Empty;

        private int _scriptCount;

        public int ScriptCount
        {
            get { return _scriptCount; }
            // UpdateSchema first sets this to the statement total and then adds one per executed
            // statement, so a 40-statement script reports 40, then 41 through 80.
            set {
                _scriptCount = value;
                if (ScriptCountUpdated != null) ScriptCountUpdated(value, null);
            }
        }

        #region .. DATABASE TASKS ..

        public static string ConnectionString
        {
            get { return GetConnectionString(); }
        }

        /// <summary>
        /// Built anew on every call from the current TelreRoDatabase settings, so changing DbType,
        /// paths or charset affects the next connection rather than open ones.
        /// </summary>
        public static string GetConnectionString()
        {
            var builder = new FbConnectionStringBuilder();
            builder.UserID = "sysdba";
            builder.Charset = TelreRoDatabase.Charset;
            builder.Dialect = 3;
            builder.Pooling = false;  // FirebirdClient's pool clean-up deadlocks with ClearAllPools under Mono

            // Embedded mode treats DatabasePath as the database file and uses its own fixed user
            // and password. Server mode uses DatabasePath as the host, DatabaseName as the
            // database on it, and the configured port and password.
            if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
            {
                builder.ServerType = FbServerType.Embedded;
                builder.Port = 3050;
                builder.Password = "masterkey";
                builder.Database = TelreRoDatabase.DatabasePath;
            }
            else
            {
                builder.ServerType = FbServerType.Default;
                builder.Port = TelreRoDatabase.DbPort;
                builder.Password = TelreRoDatabase.DbPassword;
                builder.Database = TelreRoDatabase.DatabaseName;
                builder.DataSource = TelreRoDatabase.DatabasePath;                
				builder.ConnectionLifeTime = 15;  // This is set in-case a fb instance is shutdown on an RDP instance or workstation and is still trying to connect.
            }
            return builder.ConnectionString;
        }        

        /// <summary>
        /// Refuses an existing file and creates missing parent folders, then creates an empty
        /// embedded database, running the schema script only when DbType is embedded. UpdateSchema
        /// connects through TelreRoDatabase.ConnectionString, so the script reaches
        /// databaseFilePath only when that equals DatabasePath, as it does when called from
        /// TelreRoDatabase.CreateFromScript.
        /// </summary>
        public static void CreateFromScript(string databaseFilePath, string configKeyName)
        {
            // Embedded version, will throw exception if file exists..
            if (File.Exists(databaseFilePath))
                throw new CannotOverwriteDatabaseException("Database file already exists.");

            // Check for file directory existance
            if (!Directory.GetParent(databaseFilePath).Exists)
            {
                Directory.CreateDirectory(Directory.GetParent(databaseFilePath).FullName);
            }

            // Create the blank file..
            try
            {
                // The file is always created with the embedded client, UTF8 and dialect 3,
                // whatever DbType and Charset say.
                var connString = new FbConnectionStringBuilder
                                     {
                                         Database = databaseFilePath,
                                         UserID = TelreRoDatabase.DbUser,
                                         Password = TelreRoDatabase.DbPassword,
                                         ServerType = FbServerType.Embedded,
                                         Charset = "UTF8",
                                         Dialect = 3
                                     };
                // The arguments after the connection string are page size 4096, forced writes on
                // and overwrite off, so an existing file would also be refused here.
                FbConnection.CreateDatabase(connString.ConnectionString, 4096, true, false);
                

                if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                {
                    var db = new FirebirdDatabase();
                    db.ScriptCountUpdated += TelreRoDatabase.fbdb_ScriptCountUpdated;
                    
                    // The appSettings value stored under configKeyName is the manifest resource
                    // name of the script.
                    using (var tr = TelreRoDatabase.GetContentsAsTextReaderFromEmbeddedResource(ConfigurationManager.AppSettings[configKeyName]))
                    {
                        db.UpdateSchema(tr);
                    }
                }
            }
            finally
            {
                // Runs even when creation or the script throws; the exception still propagates
                // once pools are cleared.
                FbConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Applies the script named by configKeyName to whatever database the current settings
        /// point at, embedded or server alike. Exceptions propagate after pools are cleared.
        /// </summary>
        public static void UpdateFromScript(string configKeyName)
        {
            try
            {
                var db = new FirebirdDatabase();
                db.ScriptCountUpdated += TelreRoDatabase.fbdb_ScriptCountUpdated;

                using (var tr = TelreRoDatabase.GetContentsAsTextReaderFromEmbeddedResource(ConfigurationManager.AppSettings[configKeyName]))
                {
                    db.UpdateSchema(tr);
                }
            }
            finally
            {
                FbConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Use a TextReader to load in an update script, run it against the target database
        /// </summary>
        /// <param name="dbScript"></param>
        public virtual void UpdateSchema(TextReader dbScript)
        {
            // A null reader is reported as FileNotFoundException before any connection is opened.
            if (dbScript == null)
                throw new FileNotFoundException("The database alter script does not exist.");

            FbConnection.ClearAllPools();
            using (FbConnection conn = new FbConnection(TelreRoDatabase.ConnectionString))
            {
                conn.Open();
                
                // The whole script is read into memory and split into statements before anything
                // runs.
                FbScript fbScript = new FbScript(dbScript.ReadToEnd());
                fbScript.Parse();

                try
                {                    
                    // Sets the progress baseline before execution; Fbe_CommandExecuting then
                    // counts up from it.
                    ScriptCount = fbScript.Results.Count;
                    FbBatchExecution fbe = new FbBatchExecution(conn);
                    foreach (FbStatement command in fbScript.Results)
                    {                        
                        
                        fbe.Statements.Add(command);                        
                    }
                    
                    // Must be attached before Execute so that every statement raises a progress
                    // update.
                    fbe.CommandExecuting += Fbe_CommandExecuting;

                    // Runs with autoCommit on, so statements executed before a failing one stay
                    // committed. The failure propagates after the finally block closes the
                    // connection.
                    fbe.Execute(true);                    
                }                
                finally
                {
                    conn.Close();
                    FbConnection.ClearAllPools();
                }
            }
        }
        
        /// <summary>
        /// Server backup where -b backs up, -v is verbose and -t writes the transportable format,
        /// reading from machineName/DbPort:databaseName. For example, "srv", port 3050 and "main"
        /// give srv/3050:main. Nothing is returned, so callers learn the outcome only from
        /// GbakSucceeded or GbakFailed.
        /// </summary>
        public static void BackupViaGbak(string toFileName, string machineName, string databaseName)
        {
            FileManager.CheckFileName(toFileName);

            FileInfo toFileInfo = new FileInfo(toFileName);
            if (!toFileInfo.Directory.Exists)
                throw new DirectoryNotFoundException();

            executeGbak("-b -v -t -user " + TelreRoDatabase.DbUser + " -password " + TelreRoDatabase.DbPassword + " " + machineName + "/" + TelreRoDatabase.DbPort + ":" + databaseName + " \"" + toFileName + "\"", true, true);
        }
        
        /// <summary>
        /// Run GBak to backup the database
        /// </summary>
        /// <param name="toFileName"></param>
        public static void BackupViaGbak(string toFileName, string fromFileName)
        {
            // File-to-file backup with the same -t flag and a fixed SYSDBA user; validation and
            // event reporting match the server overload above.
            FileManager.CheckFileName(toFileName);

            FileInfo toFileInfo = new FileInfo(toFileName);
            if (!toFileInfo.Directory.Exists)
                throw new DirectoryNotFoundException();

            executeGbak("-t -user SYSDBA -password " + TelreRoDatabase.DbPassword + " \"" + fromFileName + "\" \"" + toFileName + "\"", true, true);
        }

        /// <summary>
        /// Backs up through the services API instead of gbak.exe. A missing target folder throws
        /// DirectoryNotFoundException before the try, so that case is not turned into false.
        /// </summary>
        public static bool BackupViaService(string toFileName)
        {
            FileManager.CheckFileName(toFileName);

            FileInfo toFileInfo = new FileInfo(toFileName);
            if (!toFileInfo.Directory.Exists)
                throw new DirectoryNotFoundException();

            try
            {
                FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder();                                

                // Same host/file split as GetConnectionString: embedded uses DatabasePath as the
                // file, server uses it as the DataSource.
                if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                {
                    connectionStringBuilder.ServerType = FbServerType.Embedded;
                    connectionStringBuilder.Database = TelreRoDatabase.DatabasePath;
                }
                else
                {
                    connectionStringBuilder.ServerType = FbServerType.Default;
                    connectionStringBuilder.DataSource = TelreRoDatabase.DatabasePath;
                    connectionStringBuilder.Database = TelreRoDatabase.DatabaseName;
                }

                connectionStringBuilder.UserID = TelreRoDatabase.DbUser;
                connectionStringBuilder.Password = TelreRoDatabase.DbPassword;

                FbBackup fbBackup = new FbBackup();
                fbBackup.ConnectionString = connectionStringBuilder.ToString();
                fbBackup.BackupFiles.Add(new FbBackupFile(toFileName, 2048));
                fbBackup.Verbose = true;
                // Backs up while ignoring transactions left in limbo.
                fbBackup.Options = FbBackupFlags.IgnoreLimbo;
                // Verbose service output goes only to the console, through
                // BackupSvc_ServiceOutput.
                fbBackup.ServiceOutput += BackupSvc_ServiceOutput;
                fbBackup.Execute();
                if (GbakSucceeded != null) GbakSucceeded(null, null);
                
                return true;
            }
            catch
            {
                // Any failure shows a warning, deletes the partial target and raises GbakFailed
                // with a message as sender, then returns false, so the result mirrors the events.
                MessageBox.Show("Unable to backup your database.", "Failed backup!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                File.Delete(toFileName);
                if (GbakFailed != null) GbakFailed("The operation failed.", null);
                return false;
            }
        }
        
        /// <summary>
        /// Use GBak to restore a database to the original database name and location (overwrite)
        /// </summary>
        /// <param name="fromFileName"></param>
        public static bool RestoreViaGbak(string fromFileName, string machineName, string databaseName, string tempDirectory)
        {
            // Server restore in three gbak stages. First comes a safety backup of the live
            // database to TempBackup.bak in tempDirectory, then a trial restore of fromFileName
            // into TempDatabase.db there. Only if the trial succeeds does a forced shutdown and a
            // replacing restore over the live database follow. Any exception yields false without
            // a message, and the finally block always clears pools, clears the step label and
            // tries to bring the database back online.
            FileManager.CheckFileName(fromFileName);

            if (!File.Exists(fromFileName))
                throw new FileNotFoundException();

            FileInfo fromFileInfo = new FileInfo(fromFileName);
            if (!fromFileInfo.Directory.Exists)
                throw new DirectoryNotFoundException();

            try
            {
                string tempRestoreFile = tempDirectory + "\\TempDatabase.db";
                string tempBackupFile = tempDirectory + "\\TempBackup.bak";

                // 1. Backup the current database to a temp file          
                if (BackupStarted != null) BackupStarted(null, null);
                currentGbakProcess = "Backing up current database before restore operation.";
                // raiseEvents is false and the result is ignored, so a failed safety backup
                // neither stops the restore nor fires GbakFailed.
                executeGbak("-b -v -t -user " + TelreRoDatabase.DbUser + " -password " + TelreRoDatabase.DbPassword + " " + machineName + "/" + TelreRoDatabase.DbPort + ":" + databaseName + " \"" + tempBackupFile, false, true);

                // 2. Using GBak, check the restore file to make sure it's good by restoring it..
                if (CheckingBackupFile != null) CheckingBackupFile(null, null);
                currentGbakProcess = "Testing the restore process to a temporary location before final restore operation.";

                // Temp restore:                                 
                if (executeGbak("-v -rep -user SYSDBA -password " + TelreRoDatabase.DbPassword + " \"" + fromFileName + "\" \"" + tempRestoreFile + "\"", false, true))
                {
                    // The returned value is ignored. In server mode a gfix failure throws, which
                    // the catch turns into false before the final restore starts.
                    TakeDatabaseOffline();
                                        
                    // 3. Restore for real            
                    if (RestoreStarted != null) RestoreStarted(null, null);
                    currentGbakProcess = "Starting final restore operation.";
                    // Only this final step raises events, so subscribers see at most one
                    // GbakSucceeded or GbakFailed per restore; its result becomes the method's
                    // result.
                    return executeGbak("-v -rep -user " + TelreRoDatabase.DbUser + " -password " + TelreRoDatabase.DbPassword + " \"" + fromFileName + "\" \"" + machineName + "/" + TelreRoDatabase.DbPort + ":" + databaseName + "\"", true, true);                    
                }
                else
                {
                    // A failed trial ends here with a warning built from the step label and the
                    // trimmed gbak error captured by executeGbak.
                    MessageBoxWarning.Show("Restore failed during operation: " + currentGbakProcess + Environment.NewLine + lastGbakError, "Unable to restore");
                    return false;
                }                
            }
            catch
            {
                return false;
            }
            finally
            {
                FbConnection.ClearAllPools();
                currentGbakProcess = string.Empty;
                BringDatabaseOnline();
            }
        }

        /// <summary>
        /// Use GBak to restore a database to the specified fileName
        /// </summary>
        /// <param name="fromFileName"></param>
        public static bool RestoreViaGbak(string fromFileName, string toFileName)
        {
            // File-based restore with the same backup, trial and final stages. Here the temp files
            // sit beside toFileName, the current file is backed up in transportable form, and
            // there is no shutdown or online step.
            FileManager.CheckFileName(fromFileName);

            if (!File.Exists(fromFileName))
                throw new FileNotFoundException();

            FileInfo toFileInfo = new FileInfo(toFileName);
            if (!toFileInfo.Directory.Exists)
                throw new DirectoryNotFoundException();
            
            try
            {
                string tempRestoreFile = new FileInfo(toFileName).DirectoryName + Path.DirectorySeparatorChar + "TempDatabase.db";
                string tempBackupFile = new FileInfo(toFileName).DirectoryName + Path.DirectorySeparatorChar + "TempBackup.bak";

                // backup what we have currently..                
                if (BackupStarted != null) BackupStarted(null, null);
                currentGbakProcess = "Backing up current database before restore operation.";
                // As in the server overload, the safety backup's result is ignored and it raises
                // no events.
                executeGbak("-t -user SYSDBA -password " + TelreRoDatabase.DbPassword + " \"" + toFileName + "\" \"" + tempBackupFile + "\"", false, true);

                // temp restore                
                if (CheckingBackupFile != null) CheckingBackupFile(null, null);
                currentGbakProcess = "Testing the restore process to a temporary location before final restore operation.";

                if (executeGbak("-v -rep -user SYSDBA -password " + TelreRoDatabase.DbPassword + " \"" + fromFileName + "\" \"" + tempRestoreFile + "\"", false, true))
                {
                    // restore for real           
                    if (RestoreStarted != null) RestoreStarted(null, null);
                    currentGbakProcess = "Starting final restore operation.";
                    return executeGbak("-v -rep -user SYSDBA -password " + TelreRoDatabase.DbPassword + " \"" + fromFileName + "\" \"" + toFileName + "\"", true, true);
                }
                else
                {
                    MessageBoxWarning.Show("Restore failed during operation: " + currentGbakProcess + Environment.NewLine + lastGbakError, "Unable to restore");
                    return false;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                FbConnection.ClearAllPools();
                currentGbakProcess = string.Empty;                
            }
        }

        /// <summary>
        /// Use FbRestore service to restore the databaase
        /// </summary>
        /// <param name="fromFileName"></param>
        /// <remarks></remarks>
        public static bool RestoreViaService(string fromFileName)
        {
            // Embedded only: the backup is first restored to DatabasePath plus "_Restored" and, if
            // that succeeds, restored again over the live file. The server branch fills in its
            // fields and then throws NotImplementedException outside any try, so it reaches the
            // caller.
            FileManager.CheckFileName(fromFileName);

            if (!File.Exists(fromFileName))
                throw new FileNotFoundException();

            string databasePath = TelreRoDatabase.DatabasePath;
            string tempDatabase = TelreRoDatabase.DatabasePath + "_Restored";
            
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
            cs.UserID = TelreRoDatabase.DbUser;
            cs.Password = TelreRoDatabase.DbPassword;

            if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
            {
                cs.ServerType = FbServerType.Embedded;
                cs.Database = tempDatabase;
                // DatabasePath points at the temporary file while the trial restore runs; the
                // catch and the finally below both put the saved path back.
                TelreRoDatabase.DatabasePath = tempDatabase;
            }
            else
            {
                cs.ServerType = FbServerType.Default;
                cs.DataSource = TelreRoDatabase.DatabasePath;
                cs.Database = TelreRoDatabase.DatabaseName;
                throw new NotImplementedException("Restore via service is not implemented for server based connections");
            }

            FbRestore fbRestore = new FbRestore();
            fbRestore.ConnectionString = cs.ToString();
            fbRestore.BackupFiles.Add(new FbBackupFile(fromFileName, 2048));
            fbRestore.Verbose = true;
            fbRestore.PageSize = 4096;
            // Replace together with Create overwrites an existing target or makes a new one, so
            // both runs work whether or not their file exists.
            fbRestore.Options = FbRestoreFlags.Replace | FbRestoreFlags.Create;
            fbRestore.ServiceOutput += BackupSvc_ServiceOutput;

            try
            {
                // The trial run goes first; the second Execute, against the original path, runs
                // only if the trial did not throw.
                fbRestore.Execute();
                cs.Database = databasePath;                
                fbRestore.ConnectionString = cs.ConnectionString;
                FbConnection.ClearAllPools();
                fbRestore.Execute();
            }
            catch (Exception ex)
            {
                // A failure in either run shows this message, restores DatabasePath and returns
                // false without raising GbakFailed.
                MessageBox.Show("The restore service was unable to restore the database. Additional information: " + ex.Message);
                TelreRoDatabase.DatabasePath = databasePath;
                return false;
            }

            try
            {
                if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                {
                    // The server branch has already thrown, so reaching here raises GbakSucceeded
                    // for the embedded restore.
                    if (GbakSucceeded != null) GbakSucceeded(null, null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("The restore process could not be completed!.  Additional information: " + ex.Message);
                if (GbakFailed != null) GbakFailed(null, null);
                return false;
            }
            finally
            {
                // Pumps pending window messages before returning, whatever happened above.
                Application.DoEvents();
                TelreRoDatabase.DatabasePath = databasePath;
            }
            return true;
        }

        /// <summary>
        /// Runs gbak.exe from the application folder and treats an exit code above zero as failure.
        /// When raiseEvents is set it raises GbakSucceeded or GbakFailed, the latter with the
        /// failure message as sender. Start-up errors such as a missing executable are caught and
        /// also return false.
        /// </summary>
        private static bool executeGbak(string arguments, bool raiseEvents, bool clearAllPools)
        {
            try
            {
                if (clearAllPools)
                    FbConnection.ClearAllPools();

                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\gbak.exe", arguments);
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                
                // Standard error is read to the end before WaitForExit; waiting first could hang
                // once gbak filled the redirected pipe.
                lastGbakError = p.StandardError.ReadToEnd();

                p.WaitForExit();
                                
                if (p.ExitCode > 0)
                {                    
                    if (!string.IsNullOrEmpty(lastGbakError))
                    {
                        // Keeps only the text from the first "gbak: ERROR" marker on; for example,
                        // "gbak: writing data\ngbak: ERROR: file in use" becomes "gbak: ERROR:
                        // file in use". Output without the marker stays whole.
                        int errOccurred = lastGbakError.IndexOf("gbak: ERROR");
                        if (errOccurred > -1)
                        {
                            lastGbakError = lastGbakError.Substring(errOccurred);
                        }
                    }
                        

                    // The step label prefix is empty outside the restore methods.
                    string errMessage = "The operation failed: " + currentGbakProcess + Environment.NewLine + lastGbakError;

                    if (raiseEvents && GbakFailed != null) GbakFailed(errMessage, null);
                    return false;
                }
                else
                {
                    if (raiseEvents && GbakSucceeded != null) GbakSucceeded(null, null);
                }
                return true;
            }
            catch
            {
                if (raiseEvents && GbakFailed != null) GbakFailed("The operation failed.", null);
                return false;
            }
        }


        /// <summary>
        /// Runs gfix.exe from the application folder. An exit code above zero, or any other
        /// failure, surfaces as ApplicationException, so true is the only value it returns.
        /// </summary>
        private static bool executeGfix(string Arguments)
        {
            Process p = new Process();
            try
            {
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.Arguments = Arguments;
                p.StartInfo.FileName = Application.StartupPath + "\\gfix.exe";
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.WaitForExit();

                if (p.ExitCode > 0)
                    throw new ApplicationException("gfix failed. Exit code: " + p.ExitCode);
                return true;
            }
            catch
            {
                throw new ApplicationException("gfix failed. Exit code: " + p.ExitCode);
            }
        }

        /// <summary>
        /// Returns true at once when the header already reports shutdown, and embedded databases
        /// are left alone and report true. For a server, gfix forces an immediate shutdown into
        /// multi-user maintenance at DatabasePath/DbPort:DatabaseName, with DatabasePath acting as
        /// the host.
        /// </summary>
        public static bool TakeDatabaseOffline()
        {
            if (TelreRoDatabase.IsShutDown()) return true;

            bool success = true;
            if (TelreRoDatabase.DbType == DatabaseType.FirebirdServer)
            {
                string databaseName = TelreRoDatabase.DatabaseName;
                string databasePath = TelreRoDatabase.DatabasePath;
                success = executeGfix("-shut multi -force 0 -user " + TelreRoDatabase.DbUser + " -password " + TelreRoDatabase.DbPassword + " " + databasePath + "/" + TelreRoDatabase.DbPort + ":" + databaseName);
            }            
            return success;
        }

        /// <summary>
        /// Mirror of TakeDatabaseOffline: returns true when IsShutDown finds no shutdown, otherwise
        /// runs gfix -online normal in server mode. A gfix failure throws.
        /// </summary>
        public static bool BringDatabaseOnline()
        {
            if (!TelreRoDatabase.IsShutDown()) return true;

            bool success = true;
            if (TelreRoDatabase.DbType == DatabaseType.FirebirdServer)
            {
                string databaseName = TelreRoDatabase.DatabaseName;
                string databasePath = TelreRoDatabase.DatabasePath;
                success = executeGfix("-online normal -user " + TelreRoDatabase.DbUser + " -password " +  TelreRoDatabase.DbPassword + " " + databasePath + "/" + TelreRoDatabase.DbPort + ":" + databaseName);
            }            
            return success;
        }

        private static void BackupSvc_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
            Console.WriteLine(e.Message);
        }

        /// <summary>
        /// Runs before each statement of the batch, adding one to ScriptCount so the setter raises
        /// the progress event.
        /// </summary>
        private void Fbe_CommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            ScriptCount += 1;
        }
        #endregion

        #region .. DATABASE QUERY ..

        

        public static bool DoesTableExist(string tableName, string connectionString)
        {            
            // Matches user tables only, since views have a non-null rdb$view_blr and system tables
            // a non-zero rdb$system_flag. The comparison is case-sensitive against the stored
            // name, which is uppercase for unquoted identifiers, so "users" does not find a table
            // created as USERS.
            var sql = @"select rdb$relation_name from rdb$relations where rdb$view_blr is null and rdb$relation_name = @tableName and (rdb$system_flag is null or rdb$system_flag = 0);";
            // Exceptions from Open or the query propagate, and the finally block still closes the
            // connection.
            FbConnection conn = new FbConnection(connectionString);
            try
            {
                conn.Open();
                FbCommand cmd = new FbCommand(sql, conn);
                // A null name is sent as an empty string and matches no table.
                cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
                return  (cmd.ExecuteScalar() != null);
            }
            finally
            {
                conn.Close();
                FbConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Returns true when the count over SCHEMAVERSION runs; a missing table or a bad connection
        /// throws rather than returning false.
        /// </summary>
        public static bool TestReader(string connectionString)
        {            
            var sql = @"SELECT COUNT(*) FROM SCHEMAVERSION";
            FbConnection conn = new FbConnection(connectionString);
            try
            {
                conn.Open();
                new FbCommand(sql, conn).ExecuteNonQuery();
                return true;
            }
            finally
            {
                conn.Close();
                FbConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Asks the server's services API for its version string. For example, "WI-V2.1.7.18553
        /// Firebird 2.1" gives FullVersionText "Firebird 2.1" and ShortVersionText "Firebird
        /// 2.1.7". Only the three listed "WI-V" prefixes are recognised, so any other string,
        /// including one with a different platform prefix, gives "missing".
        /// </summary>
        public static TelreRoDatabase.DatabaseServerVersion GetServerVersion(string connectionString)
        {
            var dbs = new TelreRoDatabase.DatabaseServerVersion();
            try
            {                
                var serverProperties = new FbServerProperties() { ConnectionString = connectionString };
                string serverVersion = serverProperties.GetServerVersion();
                
                if (serverVersion.Contains("Firebird"))
                {
                    // Equivalent to taking everything from the first "Firebird" to the end of the
                    // string.
                    dbs.FullVersionText = serverVersion.Substring(serverVersion.IndexOf("Firebird"), serverVersion.Length - serverVersion.IndexOf("Firebird"));
                }

                if (serverVersion.StartsWith("WI-V2.1.7"))
                {
                    dbs.ShortVersionText = "Firebird 2.1.7";
                } 
                else if (serverVersion.StartsWith("WI-V2.1.3"))
                {
                    dbs.ShortVersionText = "Firebird 2.1.3";
                }
                else if (serverVersion.StartsWith("WI-V1.5.5"))
                {
                    dbs.ShortVersionText = "Firebird 1.5.5";
                }
                else
                {
                    dbs.ShortVersionText = "missing";
                }                
                return dbs;
            }
            catch (Exception ex)
            {
                // On any error the full exception text goes into ExceptionDetails and the object
                // is still returned, so callers must check that property.
                dbs.ExceptionDetails = ex.ToString();
                return dbs;
            }            
        }

        #endregion
    }

    #region .. COMMON CODE ..

    /// <summary>
    /// Thrown by CreateFromScript when the target database file already exists.
    /// </summary>
    public class CannotOverwriteDatabaseException : ApplicationException
    {
        public CannotOverwriteDatabaseException() { }
        public CannotOverwriteDatabaseException(string s) : base(s) { }
        public CannotOverwriteDatabaseException(string s, Exception ex) : base(s, ex) { }
    }

    public class DatabaseUpdateScriptFailedException : ApplicationException
    {
        public DatabaseUpdateScriptFailedException() { }
        public DatabaseUpdateScriptFailedException(string s) : base(s) { }
        public DatabaseUpdateScriptFailedException(string s, Exception ex) : base(s, ex) { }
    }
    #endregion

}
