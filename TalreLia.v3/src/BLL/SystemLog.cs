/*
 * Writes rows to the SystemLog table through static LogMessage, which returns false without
 * writing if the table does not exist. Every Save fills in the machine name, the OS user name and
 * the current local time. It sets AppUser from the shared default only when that column is null.
 */
using System;
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
    public class SystemLog : TelreRo.Common.DAL._SystemLog
    {
        public SystemLog(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Longest message kept. Anything longer is cut in LogMessage.
        /// </summary>
        static int maxLogLength = 1024;
        /// <summary>
        /// Shared default for AppUser across all instances. It is changed through
        /// SetDefaultAppUser.
        /// </summary>
        static string appUser = "N/A";
        /// <returns>
        /// true if success; otherwise false
        /// </returns>
        public static bool LogMessage(string logType, string messageToLog)
        {
            if (!TelreRoDatabase.DoesTableExist("SystemLog", TelreRoDatabase.ConnectionString))
                return false;

            try
            {
                SystemLog tblLog = new SystemLog(TelreRoDatabase.ConnectionString);
                // msg added
                tblLog.AddNew();
                // A 2000-character message is cut to Substring(0, 1023), so 1023 characters are
                // stored.
                if (messageToLog.Length > maxLogLength) messageToLog = messageToLog.Substring(0, maxLogLength - 1);
                tblLog.LogType = logType;
                tblLog.LogValue = messageToLog;
                tblLog.Save();
                return true;
            }
            catch
            {
                throw;
            }
        }

        public override void Save()
        {
            // Defaults are set here so that records saved directly, not only through LogMessage,
            // get the machine, user and time columns.
            setDefaultValues();
            base.Save();
        }

        public static void SetDefaultAppUser(string AppUser)
        {
            appUser = AppUser;
        }

        void setDefaultValues()
        {
            if (IsColumnNull(SystemLog.ColumnNames.AppUser))
                AppUser = appUser;
            MachineName = Environment.MachineName;
            MachineUser = Environment.UserName;
            CreatedDateTime = DateTime.Now;
        }
  
    }
}
