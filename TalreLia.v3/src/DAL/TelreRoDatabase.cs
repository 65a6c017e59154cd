/*
 * Holds the static connection settings that FirebirdDatabase reads each time it builds a
 * connection string, so changing them redirects later operations. It forwards creation, update and
 * query calls to FirebirdDatabase and logs completed schema changes to SystemLog. It also detects
 * shutdown from header-page statistics, adopts the database's default charset, and loads script
 * text from embedded resources. Script progress from FirebirdDatabase instances is relayed through
 * the static ScriptCountUpdated event.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using TelreRo.Common.BLL;

namespace TelreRo.Common.DAL
{
    public abstract class TelreRoDatabase
    {
        /// <summary>
        /// DatabasePath, DatabaseName and DbType are not set here and stay at their defaults until
        /// the application assigns them.
        /// </summary>
        static TelreRoDatabase()
        {
            DbPort = 3050;
            DbUser = "sysdba";
            DbPassword = "masterkey";
            Charset = "UTF8";
        }

        /// <summary>
        /// Relays progress from FirebirdDatabase instances, with the boxed script count as sender.
        /// </summary>
        public static event EventHandler ScriptCountUpdated;

        #region .. PROPERTIES ..

        public static int DbPort { get; set; }
        public static string DbUser { get; set; }
        public static string DbPassword { get; set; }
        public static string DatabasePath { get; set; }
        public static string Charset { get; set; }
        public static string DatabaseName { get; set; }
        public static DatabaseType DbType { get; set; }

        /// <summary>
        /// Rebuilt from the current settings on each read.
        /// </summary>
        public static string ConnectionString
        {
            get { return FirebirdDatabase.ConnectionString; }
        } 

        #endregion

        /// <summary>
        /// Only clears connection pools; there is no connection object held here to close.
        /// </summary>
        public static void CloseConnection()
        {                        
            FbConnection.ClearAllPools();
        }

        /// <summary>
        /// Passes DatabasePath as the target file, so the script is applied to the file just
        /// created. The log entry is written only if nothing threw.
        /// </summary>
        public static void CreateFromScript(string configKeyName)
        {            
            FirebirdDatabase.CreateFromScript(DatabasePath, configKeyName);
            SystemLog.LogMessage("Database Change", "Database created.");
        }

        /// <summary>
        /// The log entry names the config key and is skipped when the update throws.
        /// </summary>
        public static void UpdateFromScript(string configKeyName)
        {
            FirebirdDatabase.UpdateFromScript(configKeyName);
            SystemLog.LogMessage("Database Change", "Completed database schema update: " + configKeyName);
        }

        public static bool DoesTableExist(string TableName, string ConnectionString)
        {
            return FirebirdDatabase.DoesTableExist(TableName, ConnectionString);
        }

        public static DatabaseServerVersion GetServerVersion(string ConnectionString)
        {
            return FirebirdDatabase.GetServerVersion(ConnectionString);
        }

        public static bool TestReader(string ConnectionString)
        {
            return FirebirdDatabase.TestReader(ConnectionString);
        }

        #region .. FIREBIRD 3 STUFF ..

        /// <summary>
        /// Collects service output during IsShutDown and is emptied after every check.
        /// </summary>
        private static string dbHeaderInfo;

        /// <summary>
        /// Reads the header-page statistics, as gstat -h does, and reports true when the text
        /// mentions "shutdown" or "maintenance" (case-sensitive). Service errors propagate to the
        /// caller.
        /// </summary>
        public static bool IsShutDown()
        {
            try
            {                
                var dbStatistical = new FbStatistical { ConnectionString = TelreRoDatabase.ConnectionString, Options = FbStatisticalFlags.HeaderPages };
                dbStatistical.ServiceOutput += fb_ServiceOutput;
                dbStatistical.Execute();                
                return 
                    dbHeaderInfo.Contains("shutdown") 
                    || dbHeaderInfo.Contains("maintenance");
            }
            // The idea here is to guarantee a cleanup so dbHeaderInfo is always reset properly...
            finally
            {
                dbHeaderInfo = string.Empty;
            }
        }

        public static void SetConnectionCharsetToDatabaseDefault()
        {
            string s = "SELECT RDB$CHARACTER_SET_NAME from rdb$database";
            FbConnection conn = new FbConnection(TelreRoDatabase.ConnectionString);
            try
            {
                conn.Open();
                DbCommand cmd = new FbCommand(s, conn);                                
                cmd.CommandType = CommandType.Text;
                // The column is a fixed-width CHAR padded with spaces, so it is trimmed before
                // comparing. The new value is used by the next connection string built.
                string charSet = cmd.ExecuteScalar().ToString().Trim();
                if (charSet != TelreRoDatabase.Charset)
                {    
                    TelreRoDatabase.Charset = charSet;
                }
            }
            finally
            {
                conn.Close();
                FbConnection.ClearAllPools();
            }
        } 
        #endregion

        #region .. MANIFEST RESOURCES ..
        /// <summary>
        /// Names containing "Common" load from the TalreLia.v3 assembly and all others from DAL. A
        /// name that matches no resource gives a null stream, and StreamReader then throws
        /// ArgumentNullException.
        /// </summary>
        public static TextReader GetContentsAsTextReaderFromEmbeddedResource(string resourceName)
        {
            string assemblyName = "DAL";
            if (resourceName.Contains("Common"))
            {
                assemblyName = "TalreLia.v3";
            }

            Assembly assembly = Assembly.Load(assemblyName);
            Stream inputStream = assembly.GetManifestResourceStream(resourceName);                        
            return new StreamReader(inputStream, System.Text.Encoding.Default);

        }
        #endregion

        private static void fb_ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
            // Appends each message without a separator; the result is only read by substring
            // checks.
            dbHeaderInfo += e.Message;
        }
        
        #region .. CLASSES AND NESTED CLASSES ..

        /// <summary>
        /// Result of GetServerVersion; ExceptionDetails is set only when the lookup failed.
        /// </summary>
        public class DatabaseServerVersion
        {
            public string FullVersionText { get; set; }

            public string ShortVersionText { get; set; }

            public string ExceptionDetails { get; set; }
        }

        #endregion

        public static void fbdb_ScriptCountUpdated(object sender, EventArgs e)
        {            
            // Forwards the sender unchanged, so subscribers still receive the count.
            if (ScriptCountUpdated != null) ScriptCountUpdated(sender, null);
        }
        
    }
}
