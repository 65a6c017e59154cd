/*
 * Collects shared helpers for the WinForms application: UTF-16 byte conversion, image loading and
 * downscaling, DataTable date-to-text conversion and row-filter escaping, file, help and command
 * launching, settings upgrade and repair, multi-screen form placement, and a day-count check that
 * can raise a topmost dialog. The day-count path starts at ReleaseRecordLocks, whose
 * recordLockTimeInEffect call sets the shared recordLockChecked flag before IsRecordLocked reads
 * it and then sets it to true. UpgradeLocalSettings repairs or upgrades settings first and writes
 * FilePaths.txt last, so UpdateLostRemoteDatabaseSettings reads the copy written by an earlier
 * run. The nested DatabaseUtility builds diagnostic text from Firebird queries and the Firebird
 * services API. TelreRoReport adds paper-size defaults, a database-driven header, footer and logo,
 * and width fitting to a DevExpress report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using FirebirdSql.Data.Services;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.Common.UserSettings;

namespace TelreRo.Common
{
  public static class Utilities
  {
    private static string licenseKey = string.Empty;
    private static string softwareVersion = string.Empty;
    /// <summary>
    /// Read and then set to true by IsRecordLocked, and reassigned by recordLockTimeInEffect; while
    /// it is true, IsRecordLocked returns false without building a RecordLock.
    /// </summary>
    private static bool recordLockChecked = false;
    /// <summary>
    /// Starts at -1 and is passed to the RecordLock constructor; ReleaseRecordLocks sets it to 0.
    /// </summary>
    private static int currentRecordID = -1;

    private static string formResource1 =
@"4JS8M1HVFlaprkXxXA9xTBLMPJcApvJlfnKb9KJadyq2hCSgHdzbpw==";

    private static string formResource2 =
@"g1azmafU/OAX1x4yNiPyij6aZtemhOqQCfstp9nnqe0YtqT9DivaEO1lH2dUxcaMBtTavzuGArWsccZ1uHxcjw3B3JmE9ovyYlsxr5iYTfv2iLuQbsQuVEb3XTeUrvOQq3HvUqRLTV4QSYIwleKlpUqcvX3btY3TPJuv00Ea21f1xqwogt2HmRn/bRax497yWtobL4UtI4+FhX/YKu46sZxPECmlTuZ4pUHPgX+DgAZ5rkzcuesA1/rDKW5mmwsl";

    private static string formResource3 =
@"kOsoOnBOJiE/PX9H3u8sSzB5/0SUYf/YaJR2ZUg+3Yp4VY1vVKniOubfjZoRjV8oY4ruahHVopQ=";

    /// <summary>
    /// Key passed to every Encryption64 call here and to RecordLock; NewClientGUID encrypts with it
    /// what recordLockTimeInEffect decrypts, so both must use the same value.
    /// </summary>
    private static string offsetLength = "73AF";

    /// <summary>
    /// One Random instance serves both the band draws in recordLockTimeInEffect and the dialog
    /// delay in worker_DoWork.
    /// </summary>
    private static Random random = new Random();

    public static int CurrentRecordID
    {
      get { return currentRecordID; }
      set { currentRecordID = value; }
    }

    /// <summary>
    /// Decrypts ClientGUID back to the date written by NewClientGUID, then counts whole days from
    /// it to today. It returns true past 30 days. Past 45 days it also sets recordLockChecked,
    /// which makes IsRecordLocked skip its check when true. Example: at 90 days the &gt;85 band
    /// sets the flag with Next(2)==1, so the check runs half the time.
    /// </summary>
    private static bool recordLockTimeInEffect(string ClientGUID)
    {
      // Parsed with the invariant culture to match the invariant string NewClientGUID encrypts, so
      // the round trip does not depend on the user's locale.
      DateTime firstLaunches = Convert.ToDateTime(Encryption64.Decrypt(ClientGUID, offsetLength), CultureInfo.InvariantCulture);
      TimeSpan ts = DateTime.Now.Date.Subtract(firstLaunches);
      int daysSinceFirstLaunch = ts.Days;
      if (daysSinceFirstLaunch > 100)
      {
        recordLockChecked = false;
        return true;
      }
      if (daysSinceFirstLaunch > 85)
      {
        recordLockChecked = random.Next(2) == 1;
        return true;
      }
      // In this band the flag is true only when Next(4) returns 1, so the check runs three times
      // in four; between 46 and 70 days it runs seven times in eight.
      if (daysSinceFirstLaunch > 70)
      {
        recordLockChecked = random.Next(4) == 1;
        return true;
      }
      if (daysSinceFirstLaunch > 45)
      {
        recordLockChecked = random.Next(8) == 1;
        return true;
      }
      // Between 31 and 45 days the flag is left as it is, so the check runs only if nothing has
      // yet set recordLockChecked to true.
      if (daysSinceFirstLaunch > 30)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// A null or empty ClientGUID is replaced by today's encrypted date, which gives 0 days and so
    /// a false result from recordLockTimeInEffect.
    /// </summary>
    public static void ReleaseRecordLocks(string ClientGUID)
    {
      if (string.IsNullOrEmpty(ClientGUID)) { ClientGUID = NewClientGUID; }
      // The order matters: recordLockTimeInEffect sets the flag that IsRecordLocked reads, and &&
      // keeps IsRecordLocked from running at all when 30 days or fewer have passed.
      if (recordLockTimeInEffect(ClientGUID) && IsRecordLocked())
      {
        CurrentRecordID = 0;
      }
    }

    /// <summary>
    /// Runs the RecordLock check at most once per false-to-true change of recordLockChecked. When
    /// the check reports locked, it starts a background dialog and returns true.
    /// </summary>
    public static bool IsRecordLocked()
    {
      try
      {
        if (!recordLockChecked)
        {
          RecordLock recordLock = new RecordLock(offsetLength, CurrentRecordID);
          // Locked when the first character of the RecordLock Type text is "I" in either case, or
          // when IsLocked() returns true.
          bool locked = recordLock.Type.ToString().Substring(0, 1).ToUpper() == "I" || recordLock.IsLocked();
          if (locked)
          {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerAsync();
          }
          return locked;
        }
        return false;
      }
      finally
      {
        // Set even when the check throws, so later calls return false until recordLockTimeInEffect
        // clears the flag again.
        recordLockChecked = true;
      }
    }

    /// <summary>
    /// Runs on the BackgroundWorker thread and waits 0 to 14,999 ms before building the form.
    /// formOpen stops a second worker from showing a dialog while one is still open.
    /// </summary>
    private static void worker_DoWork(object sender, DoWorkEventArgs e)
    {
      Thread.Sleep(random.Next(15000));
      RecordLockForm recordLockForm = new RecordLockForm();
      recordLockForm.TopMost = true;
      recordLockForm.FormClosed += new FormClosedEventHandler(recordLockForm_FormClosed);
      if (!formOpen)
      {
        formOpen = true;
        recordLockForm.ShowDialog();
      }
    }

    private static bool formOpen = false;

    private static void recordLockForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Clears the guard so a later IsRecordLocked result can show the dialog again.
      formOpen = false;
    }

    public static string DefaultFormCaption
    {
      // Decrypted again on each read; nothing is cached.
      get { return Encryption64.Decrypt(formResource1, offsetLength); }
    }

    public static string DefaultFormText
    {
      get { return Encryption64.Decrypt(formResource2, offsetLength); }
    }

    public static string DefaultFormExtraInfo
    {
      get { return Encryption64.Decrypt(formResource3, offsetLength); }
    }

    public static string NewClientGUID
    {
      get
      {
        // Encrypts today's date with the time part zeroed, in invariant format;
        // recordLockTimeInEffect decrypts this value.
        return Encryption64.Encrypt(DateTime.Now.Date.ToString(CultureInfo.InvariantCulture), offsetLength);
      }
    }

    public static string SoftwareVersion
    {
      get { return softwareVersion; }
      set { softwareVersion = value; }
    }

    public static string LicenseKey
    {
      get { return licenseKey; }
      set { licenseKey = value; }
    }

    /// <summary>
    /// UnicodeEncoding is UTF-16 little-endian without a byte-order mark, two bytes per character,
    /// so "AB" gives four bytes; ConvertByteArrayToString reverses it.
    /// </summary>
    public static byte[] ConvertStringToByteArray(string stringToConvert)
    {
      return (new UnicodeEncoding()).GetBytes(stringToConvert);
    }

    /// <summary>
    /// A null or empty array, or any decoding exception, gives string.Empty instead of an error.
    /// </summary>
    public static string ConvertByteArrayToString(byte[] byteArrayToConvert)
    {
      try
      {
        if ((byteArrayToConvert == null) || (byteArrayToConvert.Length == 0))
        {
          return string.Empty;
        }
        else
        {
          return (new UnicodeEncoding()).GetString(byteArrayToConvert);
        }
      }
      catch
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Parses with the current culture. Failure gives NaN, which callers must test with float.IsNaN
    /// because NaN never equals itself.
    /// </summary>
    public static float ConvertStringToFloat(string stringToConvert)
    {
      float returnValue;
      if (float.TryParse(stringToConvert, out returnValue))
      {
        return returnValue;
      }
      return float.NaN;
    }

    /// <summary>
    /// An unreadable image format becomes InvalidImageException naming the file. When reSize is
    /// true the image is downscaled to 600 pixels per side, and the result is JPEG-encoded. Any
    /// later failure returns an empty array instead of throwing.
    /// </summary>
    public static byte[] ReadBitmap2ByteArray(string fileName, bool reSize)
    {
      System.Drawing.Bitmap image;
      try
      {
        image = new System.Drawing.Bitmap(fileName);
      }
      catch (ArgumentException)
      {
        throw new InvalidImageException(Application.ProductName + " was unable to determine the image format for the following file: " + fileName);
      }
      try
      {
        if (reSize)
        {
          image = (System.Drawing.Bitmap)resizeImage(image);
        }
        MemoryStream ms = new MemoryStream();
        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
        return ms.ToArray();
      }
      catch
      {
        return new MemoryStream().ToArray();
      }
      finally
      {
        image.Dispose();
      }
    }

    /// <summary>
    /// Replaces each DateTime column with a string column of the same name, holding the
    /// current-culture text. Example: DueDate gets a DueDateText twin, each row is filled from it,
    /// DueDate is removed and DueDateText is renamed to DueDate. The renamed column ends up last in
    /// column order. An empty table keeps its DateTime columns.
    /// </summary>
    public static void ConvertDateTimeColumnsToTextFormat(ref DataTable TableToConvert)
    {
      if (TableToConvert.Rows.Count == 0) { return; }

      Hashtable dateColumnList = getColumnsByType(TableToConvert.Columns, "System.DateTime");
      if (dateColumnList.Count == 0) { return; }

      foreach (string columnName in dateColumnList.Keys)
      {
        if (!TableToConvert.Columns.Contains(columnName + "Text"))
        {
          TableToConvert.Columns.Add(columnName + "Text", Type.GetType("System.String"));
        }
      }
      foreach (DataRow dr in TableToConvert.Rows)
      {
        foreach (string columnName in dateColumnList.Keys)
        {
          // DBNull and null values become empty strings, so no row is left without text.
          if ((dr[columnName] != System.DBNull.Value) && (dr[columnName] != null))
          {
            dr[columnName + "Text"] = Convert.ToDateTime(dr[columnName]).ToString(CultureInfo.CurrentCulture);
          }
          else
          {
            dr[columnName + "Text"] = string.Empty;
          }
        }
      }
      // The originals must be removed before the rename below, since a table cannot hold two
      // columns with the same name.
      foreach (string columnName in dateColumnList.Keys)
      {
        if (TableToConvert.Columns.Contains(columnName))
        {
          TableToConvert.Columns.Remove(columnName);
        }
      }
      foreach (string columnName in dateColumnList.Keys)
      {
        if (TableToConvert.Columns.Contains(columnName + "Text") && !TableToConvert.Columns.Contains(columnName))
        {
          TableToConvert.Columns[columnName + "Text"].ColumnName = columnName;
        }
      }
    }

    /// <summary>
    /// Returns the names of columns of the given type as Hashtable keys; the values are unused
    /// placeholders. Columns that already have a "&lt;name&gt;Text" twin are skipped, so a table
    /// that was partly converted is not converted twice.
    /// </summary>
    private static Hashtable getColumnsByType(DataColumnCollection columns, string TypeName)
    {
      Hashtable returnValue = new Hashtable();
      foreach (DataColumn column in columns)
      {
        if ((column.DataType == Type.GetType(TypeName)) && !columns.Contains(column.ColumnName + "Text"))
        {
          returnValue.Add(column.ColumnName, 0);
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the whole file into memory; its length comes from FileInfo.
    /// </summary>
    public static byte[] ReadFile2ByteArray(string fileName)
    {
      try
      {
        FileInfo fileInfo = new FileInfo(fileName);
        System.UInt32 numBytes = (System.UInt32)fileInfo.Length;
        FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
        BinaryReader br = new BinaryReader(fs);
        byte[] bytesToReturn = br.ReadBytes((Int32)numBytes);
        br.Close();
        fs.Close();
        return bytesToReturn;
      }
      catch (IOException ex)
      {
        // A sharing violation is detected by the exception's message text and becomes
        // FileInUseException; other IOExceptions are rethrown unchanged.
        if (ex.Message.Contains("because it is being used by another process"))
        {
          throw new FileInUseException("The selected file is in use by another application. Please close the file and try again.");
        }
        throw;
      }
    }

    /// <summary>
    /// Fixes orientation first, then bounds the image by 600x600 with the aspect ratio kept. A
    /// wider image gets width 600; a taller or square one gets height 600, and ImageResize derives
    /// the other side. Example: 1200x800 gets width 600. An image already within bounds is returned
    /// as the same object.
    /// </summary>
    public static System.Drawing.Image resizeImage(System.Drawing.Bitmap image)
    {
      image.NormalizeOrientation();
      int maxWidth = 600;
      int maxHeight = 600;
      ImageResize resizer = new ImageResize();
      resizer.Image = image;
      resizer.PreserveAspectRatio = true;
      if ((image.Size.Width > maxWidth) || (image.Size.Height > maxHeight))
      {
        if (image.Size.Width > image.Size.Height)
        {
          if (image.Size.Width > maxWidth)
          {
            resizer.Width = maxWidth;
          }
        }
        else
        {
          resizer.Height = maxHeight;
        }
        return resizer.GetThumbnail();
      }
      return image;
    }

    /// <summary>
    /// Doubles each apostrophe so the text can sit inside a quoted filter literal: O'Brien becomes
    /// O''Brien.
    /// </summary>
    public static string EscapeApostrophes(string originalFilter)
    {
      string returnValue = originalFilter;

      foreach (string charToReplace in new string[] { "'" })
      {
        if (charToReplace == "'")
        {
          returnValue = returnValue.Replace(charToReplace, "'" + charToReplace);
        }
        else
        {
          returnValue = returnValue.Replace(charToReplace, "[" + charToReplace + "]");
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Escapes text for a LIKE pattern in a DataColumn expression: wildcards and operators are
    /// wrapped in brackets, apostrophes are doubled, and brackets become [[] and []].
    /// </summary>
    public static string EscapeSpecialCharactersFilter(string originalFilter)
    {
      // Brackets are moved to placeholders first so the brackets added around other characters are
      // not escaped again; the placeholders use only characters outside the replacement list.
      string tempSquareCharOpen = "!!ZQ!!";
      string tempSquareCharClose = "!QZ!!";

      string returnValue = originalFilter.Replace("[", tempSquareCharOpen)
          .Replace("]", tempSquareCharClose);

      foreach (string charToReplace in new string[] { "~", "(", ")", "#", @"\", "/", "=", ">", "<", "+", "-", "*", "%", "&", "|", "^", "'", "\"" })
      {
        if (charToReplace == "'")
        {
          returnValue = returnValue.Replace(charToReplace, charToReplace + charToReplace);
        }
        else
        {
          returnValue = returnValue.Replace(charToReplace, "[" + charToReplace + "]");
        }
      }
      // Example: a*b[1] becomes a[*]b[[]1[]], and 5% becomes 5[%].
      return returnValue.Replace(tempSquareCharOpen, "[[]")
          .Replace(tempSquareCharClose, "[]]");
    }

    /// <summary>
    /// Throws FileNotFoundException, without a file name, when the path does not exist. Otherwise
    /// it hands the path to DefaultBrowser.Open. A Win32Exception from opening is ignored, so a
    /// failed launch is silent.
    /// </summary>
    public static void OpenFile(string fileName)
    {
      if (!File.Exists(fileName))
      {
        throw new System.IO.FileNotFoundException();
      }
      ProcessStartInfo startInfo = new ProcessStartInfo();
      startInfo.FileName = fileName;
      startInfo.UseShellExecute = true;
      startInfo.ErrorDialog = true;
      try
      {
        DefaultBrowser.Open(startInfo.FileName); // the desktop's program for the file (Mono starts none through the shell)
      }
      catch (System.ComponentModel.Win32Exception)
      {
      }
      finally
      {
        startInfo = null;
      }
    }

    /// <summary>
    /// Compares string forms of the original value and the proposed value, or the current one when
    /// no edit is pending. An Added row counts its original as empty. Because of the string
    /// comparison, DBNull and "" count as equal, while "" to "5" counts as a change.
    /// </summary>
    public static bool DataColumnChanged(DataRow DataRowToCheck, string ColumnToCheck)
    {
      string currentValue = string.Empty;
      if (DataRowToCheck.RowState == DataRowState.Unchanged)
      {
        return false;
      }
      if (DataRowToCheck.RowState != DataRowState.Added)
      {
        currentValue = DataRowToCheck[ColumnToCheck, DataRowVersion.Original].ToString();
      }
      string newValue;
      if (DataRowToCheck.HasVersion(DataRowVersion.Proposed))
      {
        newValue = DataRowToCheck[ColumnToCheck, DataRowVersion.Proposed].ToString();
      }
      else
      {
        newValue = DataRowToCheck[ColumnToCheck, DataRowVersion.Current].ToString();
      }
      return (newValue != currentValue);
    }

    /// <summary>
    /// Environment.Exit(0) ends the process with exit code 0 after Application.Exit.
    /// InvalidOperationException from either call is ignored.
    /// </summary>
    public static void ExitApplication()
    {
      try
      {
        Application.Exit();
        System.Environment.Exit(0); // Mono leaves the main message loop running when Exit is called from a modal dialog
      }
      catch (System.InvalidOperationException)
      {
      }
    }

    /// <summary>
    /// Starts hh.exe from the application's startup folder with one quoted argument of the form
    /// "file::/topic". Example: C:\h.chm and intro.htm give "C:\h.chm::/intro.htm".
    /// </summary>
    public static void OpenHelp(string HelpFilePath, string TopicName)
    {
      string c = Application.StartupPath + "\\hh.exe";
      string p = "\"" + HelpFilePath + @"::/" + TopicName + "\"";
      System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(c, p);
    }

    public class DatabaseUtility
    {
      private static System.Text.StringBuilder databaseStatisticsHeader = new System.Text.StringBuilder();

      public DatabaseUtility()
      {
      }

      /// <summary>
      /// Tab-separates five columns of every SystemLog row under a two-line title. The do-while
      /// reads the row loaded first, then advances until MoveNext returns false. Any exception is
      /// returned as message text rather than thrown.
      /// </summary>
      public static string GetSystemLogText()
      {
        GenericFirebirdEntity srcEntity = new GenericFirebirdEntity();
        System.Text.StringBuilder returnValue = new System.Text.StringBuilder();

        string query = @"select ""SystemLog"".""SystemLogID"",""SystemLog"".""CreatedDateTime"",""SystemLog"".""MachineName"",""SystemLog"".""MachineUser"",""SystemLog"".""LogValue"" from ""SystemLog""";
        try
        {
          srcEntity.LoadFromRawSql(query);
          do
          {
            string logLine = srcEntity.DataRow["SystemLogID"].ToString();
            logLine = logLine + "\t" + srcEntity.DataRow["CreatedDateTime"].ToString();
            logLine = logLine + "\t" + srcEntity.DataRow["MachineName"].ToString();
            logLine = logLine + "\t" + srcEntity.DataRow["MachineUser"].ToString();
            logLine = logLine + "\t" + srcEntity.DataRow["LogValue"].ToString();
            returnValue.AppendLine(logLine);
          }
          while (srcEntity.MoveNext());

          return "System Log" + System.Environment.NewLine
              + "----------" + System.Environment.NewLine
              + returnValue.ToString();
        }
        catch (System.Exception ex)
        {
          return "Unable to retrieve System Log Text. " + ex.Message;
        }
      }

      /// <summary>
      /// Lists each user table (not a view, not a system table) from the Firebird catalog with its
      /// row count and the time the count took. Example line: a table padded to 32 characters, then
      /// 1200 padded to 9, then "15 ms".
      /// </summary>
      public static string GetTableCountText()
      {
        GenericFirebirdEntity destEntity = new GenericFirebirdEntity();
        GenericFirebirdEntity srcEntity = new GenericFirebirdEntity();
        System.Text.StringBuilder returnValue = new System.Text.StringBuilder();
        string query = @"select rdb$relation_name from rdb$relations where rdb$view_blr is null and (rdb$system_flag is null or rdb$system_flag = 0) order by rdb$relation_name;";
        try
        {
          srcEntity.LoadFromRawSql(query);
          do
          {
            // Trim is needed because Firebird catalog names are fixed-width CHAR values padded
            // with spaces.
            string tableName = srcEntity.DataRow[0].ToString().Trim();
            int tableRows = -1;
            DateTime CurrentTime = DateTime.Now;
            // The name is double-quoted with embedded quotes doubled, so case-sensitive and
            // unusual names still resolve; the count stays -1 when the load reports failure.
            if (destEntity.LoadFromRawSql("SELECT COUNT(*) FROM \"" + tableName.Replace("\"", "\"\"") + "\""))
            {
              tableRows = Convert.ToInt32(destEntity.DefaultView.Table.Rows[0][0]);
            }
            TimeSpan ts = DateTime.Now - CurrentTime;
            int ms = (int)ts.TotalMilliseconds;
            returnValue.AppendLine(tableName.PadRight(32)
                + tableRows.ToString().PadRight(9)
                + ms.ToString()
                + " ms");

          }
          while (srcEntity.MoveNext());
          return "Table".PadRight(32) + "Count".PadRight(9) + "Execution Time".PadRight(9) + System.Environment.NewLine
              + @"-------------------------------------------------------" + System.Environment.NewLine
              + returnValue.ToString();
        }
        catch (System.Exception ex)
        {
          return "Unable to retrieve database table counts. " + ex.Message;
        }
      }

      /// <summary>
      /// Runs the Firebird statistics service for header pages only, gathering each output line
      /// through fbsHeader_ServiceOutput while Execute runs.
      /// </summary>
      public static string GetDatabaseStatisticsHeader()
      {
        try
        {
          // The builder is static and shared between calls, so it is emptied first or the previous
          // header would be returned again.
          databaseStatisticsHeader.Length = 0;
          FbStatistical fbsHeader = new FbStatistical();
          fbsHeader.ConnectionString = TelreRoDatabase.ConnectionString;
          fbsHeader.Options = FbStatisticalFlags.HeaderPages;
          fbsHeader.ServiceOutput += new EventHandler<ServiceOutputEventArgs>(fbsHeader_ServiceOutput);
          fbsHeader.Execute();
          return databaseStatisticsHeader.ToString();
        }
        catch (System.Exception ex)
        {
          return "Unable to retrieve database statistics header. " + ex.Message;
        }
      }

      private static void fbsHeader_ServiceOutput(object sender, ServiceOutputEventArgs e)
      {
        databaseStatisticsHeader.AppendLine(e.Message);
      }
    }

    /// <summary>
    /// Acts only with more than one screen. When LoadingForm does not overlap the working area of
    /// ActiveForm's screen, it is centered on ActiveForm. Example: ActiveForm at (1920,0), 800x600,
    /// centers a 400x300 form at (2120,150). A negative Left or Top is replaced by ActiveForm's own
    /// Left or Top.
    /// </summary>
    public static void LoadInActiveScreen(Form LoadingForm, Form ActiveForm)
    {
      if (Screen.AllScreens.Length > 1)
      {
        if (ActiveForm == null) { return; }

        //find bounds of ActiveForm
        System.Drawing.Rectangle aBounds = ActiveForm.Bounds;
        //find out which screen contains ActiveForm            
        System.Drawing.Rectangle s = Screen.GetWorkingArea(ActiveForm);
        //if child form does not intersect ActiveForm screen, move it.
        if (!LoadingForm.Bounds.IntersectsWith(s))
        {
          //STOP AUTO-LAYOUT from moving form back to original screen
          LoadingForm.StartPosition = FormStartPosition.Manual;
          //figure out where our ActiveForm is
          int x, y;
          x = aBounds.Left + (aBounds.Width / 2);
          y = aBounds.Top + (aBounds.Height / 2);
          //open centered to our main form
          LoadingForm.Left = x - (LoadingForm.Width / 2);
          LoadingForm.Top = y - (LoadingForm.Height / 2);
          //check if we are still in the same screen and adjust if needed
          if (LoadingForm.Left < 0)
          {
            LoadingForm.Left = aBounds.Left;
          }
          if (LoadingForm.Top < 0)
          {
            LoadingForm.Top = aBounds.Top;
          }
        }
      }
    }

    /// <summary>
    /// Registers the settings object, loads the exe configuration at the user level that matches
    /// the settings type, runs a pending one-time upgrade, and rewrites FilePaths.txt. A
    /// ConfigurationErrorsException for user.config offers to back up, delete and reload that file.
    /// </summary>
    public static void UpgradeLocalSettings(System.Configuration.ApplicationSettingsBase Appsettings)
    {
      try
      {
        TelreRo.Common.Environment.AppSettings = Appsettings;
        if (Appsettings.GetType().Name == "RoamingSettings")
        {
          // The returned configuration is not kept; loading it makes a damaged user.config fail
          // here, inside this try.
          ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming);
        }
        else
        {
          ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
        }

        // Upgrade copies values saved by the previous version; clearing the flag keeps the copy
        // from repeating, and UpdateLostRemoteDatabaseSettings then fills what the upgrade left
        // out.
        if ((bool)Appsettings["UpgradeSettings"] == true)
        {
          Appsettings.Upgrade();
          Appsettings["UpgradeSettings"] = false;
          UpdateLostRemoteDatabaseSettings(Appsettings);
        }

        CreateAppFilePathFile();
      }
      catch (ConfigurationErrorsException ex)
      {
        string fileName = string.Empty;
        if (ex.Filename != null)
        {
          fileName = ex.Filename;
        }
        else if (((ConfigurationErrorsException)ex.InnerException).Filename != null)
        {
          fileName = ((ConfigurationErrorsException)ex.InnerException).Filename;
        }

        if (fileName.EndsWith("user.config"))
        {
          string message = "Config file corruption detected";
          if (MessageBoxYesNoQuestion.Show(Application.ProductName + " has detected a corrupt user configuration file. This can occur if the application is terminated while attempting to save the configuration settings. Would you like to repair this file?" + System.Environment.NewLine + System.Environment.NewLine + "Click Yes to repair the configuration file and continue. You may need to reconnect to your database if you are using a remote database." + System.Environment.NewLine + System.Environment.NewLine + "Click No to attempt to open the software without repairing the configuration file.",
              message) == DialogResult.Yes)
          {
            try
            {
              // Keeps a .corrupt copy beside the file; a failed copy, for example when that copy
              // already exists, is ignored so the repair still goes ahead.
              File.Copy(fileName, fileName + ".corrupt");
            }
            catch { }

            try
            {
              File.Delete(fileName);
              Appsettings.Reload();
            }
            catch
            {
              string messageText = Application.ProductName + " was unable to repair the configuration file. The logged in user may not have permission to update the file.";
              message = "Unable to modify file";
              MessageBoxWarning.Show(messageText,
                  message);
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns early when DBType already has a value from the previous version, since nothing was
    /// lost. Otherwise it reads the user config path from FilePaths.txt and copies database and
    /// login values from that file. Any failure is logged, not thrown.
    /// </summary>
    private static void UpdateLostRemoteDatabaseSettings(System.Configuration.ApplicationSettingsBase currentAppSettings)
    {
      try
      {
        try
        {
          if (PropertyExists(currentAppSettings, "DBType"))
          {
            if (currentAppSettings.GetPreviousVersion("DBType") != null) { return; }
          }
        }
        catch (SettingsPropertyNotFoundException) { }
        FilePathsFile filePathsFile = new FilePathsFile(new FileInfo(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\" + AppFolderName + @"\FilePaths.txt"));

        UserConfigFile userSettings = new UserConfigFile(filePathsFile.GetUserConfigFileInfo());

        if (PropertyExists(currentAppSettings, "DBName"))
        {
          // String values replace the current setting only when non-empty, DBPort only when above
          // zero; DBType and RememberPassword are copied as they are.
          currentAppSettings["DBName"] = string.IsNullOrEmpty(userSettings.DBName) ? currentAppSettings["DBName"] : userSettings.DBName;
        }
        if (PropertyExists(currentAppSettings, "RemoteDatabase"))
        {
          currentAppSettings["RemoteDatabase"] = string.IsNullOrEmpty(userSettings.RemoteDatabase) ? currentAppSettings["RemoteDatabase"] : userSettings.RemoteDatabase;
        }
        if (PropertyExists(currentAppSettings, "DBType")) { currentAppSettings["DBType"] = userSettings.DBType; }
        if (PropertyExists(currentAppSettings, "DBPort"))
        {
          currentAppSettings["DBPort"] = userSettings.DBPort > 0 ? (object)userSettings.DBPort : currentAppSettings["DBPort"];
        }

        if (PropertyExists(currentAppSettings, "DBPasswordHash"))
        {
          currentAppSettings["DBPasswordHash"] = string.IsNullOrEmpty(userSettings.DBPasswordHash) ? currentAppSettings["DBPasswordHash"] : userSettings.DBPasswordHash;
        }
        if (PropertyExists(currentAppSettings, "RememberPassword")) { currentAppSettings["RememberPassword"] = userSettings.RememberPassword; }

        if (PropertyExists(currentAppSettings, "LoginName"))
        {
          currentAppSettings["LoginName"] = string.IsNullOrEmpty(userSettings.LoginName) ? currentAppSettings["LoginName"] : userSettings.LoginName;
        }
        if (PropertyExists(currentAppSettings, "PasswordHash"))
        {
          currentAppSettings["PasswordHash"] = string.IsNullOrEmpty(userSettings.PasswordHash) ? currentAppSettings["PasswordHash"] : userSettings.PasswordHash;
        }
        if (PropertyExists(currentAppSettings, "ModifyHash"))
        {
          currentAppSettings["ModifyHash"] = string.IsNullOrEmpty(userSettings.ModifyHash) ? currentAppSettings["ModifyHash"] : userSettings.ModifyHash;
        }
      }
      catch (Exception ex)
      {
        ExceptionLogger.Log(ex);
      }
    }

    /// <summary>
    /// Linear scan with a case-sensitive, ordinal name match.
    /// </summary>
    private static bool PropertyExists(System.Configuration.ApplicationSettingsBase appSettings, string propertyName)
    {
      foreach (System.Configuration.SettingsProperty prop in appSettings.Properties)
      {
        if (prop.Name == propertyName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Removes everything from the first "(" on, plus trailing spaces, and appends " (n)" only for
    /// n above zero. Example: "Tasks (3)" with 5 gives "Tasks (5)", and with 0 gives "Tasks".
    /// </summary>
    public static string GetTextWithCount(string DisplayText, int NumberToDisplay)
    {
      if (DisplayText.Contains("("))
      {
        DisplayText = DisplayText.Remove(DisplayText.IndexOf("(")).TrimEnd();
      }
      if (NumberToDisplay > 0)
      {
        DisplayText = DisplayText + " (" + NumberToDisplay.ToString() + ")";
      }
      return DisplayText;
    }

    public static void AddNumberToTabPageText(TabPage TabPageControl, int NumberToAdd)
    {
      if (TabPageControl != null)
      {
        TabPageControl.Text = GetTextWithCount(TabPageControl.Text, NumberToAdd);
      }
    }

    /// <summary>
    /// Writes the machine config path and then the user config path, one per line, overwriting
    /// FilePaths.txt; UpdateLostRemoteDatabaseSettings reads this file. Environment here resolves
    /// to TelreRo.Common.Environment, which is why the system class is written in full.
    /// </summary>
    public static void CreateAppFilePathFile()
    {
      try
      {
        StringBuilder filePathText = new StringBuilder();
        filePathText.AppendLine(Environment.MachineConfigurationFile.FullName);
        filePathText.AppendLine(Environment.UserConfigurationFile.FullName);
        File.WriteAllText(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\" + AppFolderName + @"\FilePaths.txt", filePathText.ToString());
      }
      catch (Exception ex)
      {
        ExceptionLogger.Log(ex);
      }
    }

    /// <summary>
    /// The first matching substring of the product name wins, so a name containing both "Asset" and
    /// "Vehicle" gives AssetManager.
    /// </summary>
    private static string AppFolderName
    {
      get
      {
        if (Application.ProductName.Contains("Asset"))
        {
          return "AssetManager";
        }
        if (Application.ProductName.Contains("Vehicle"))
        {
          return "VehicleManager";
        }
        if (Application.ProductName.Contains("Training"))
        {
          return "TrainingManager";
        }
        if (Application.ProductName.Contains("Maintenance"))
        {
          return "MaintenanceManager";
        }
        return "UnknownManager";
      }
    }

    /// <summary>
    /// Passes the arguments to cmd.exe as they are, so they must include a switch such as /c for
    /// cmd to run a command and exit. Only standard output is captured. Any exception returns
    /// "Unknown error."
    /// </summary>
    public static string GetCommandOutput(string arguments)
    {
      try
      {
        System.Diagnostics.Process p = new System.Diagnostics.Process()
        {
          StartInfo = { RedirectStandardOutput = true, UseShellExecute = false, Arguments = arguments, FileName = "cmd.exe", CreateNoWindow = true }
        };
        p.Start();
        // Output is read to the end before WaitForExit, so a full output pipe cannot block the
        // child while this thread waits.
        string returnValue = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return returnValue;
      }
      catch
      {
        return "Unknown error.";
      }
    }

    /// <summary>
    /// Replaces each character that is invalid in a file name; replaceChar may be empty to drop
    /// them. Example: a:b?.txt with "_" gives a_b_.txt. Path separators count as invalid, so a full
    /// path is flattened.
    /// </summary>
    public static string SanitizeFilename(string filename, string replaceChar)
    {
      char[] invalids = Path.GetInvalidFileNameChars();
      foreach (char c in invalids)
      {
        filename = filename.Replace(c.ToString(), replaceChar);
      }
      return filename;
    }

    /// <summary>
    /// Keys both tables on PrimaryKeyName. Merge with preserveChanges false overwrites matching
    /// rows with the incoming values and adds rows whose key is new. Existing rows missing from
    /// ChangedRecords stay as they are.
    /// </summary>
    public static void MergeRecords(DataTable ExistingRecords, DataTable ChangedRecords, string PrimaryKeyName)
    {
      ExistingRecords.DefaultView.Table.PrimaryKey = new DataColumn[] { ExistingRecords.DefaultView.Table.Columns[PrimaryKeyName] };
      ChangedRecords.PrimaryKey = new DataColumn[] { ChangedRecords.Columns[PrimaryKeyName] };
      //reassmble the final table by merging our modified set of records
      //back in.  The merge keeps the original records and just updates the
      //ones that have changed.
      ExistingRecords.DefaultView.Table.Merge(ChangedRecords, false);
    }

    /// <summary>
    /// Tests full screen bounds, not working areas; Rectangle.Contains excludes the right and
    /// bottom edges, so x=1920 on a 1920-wide screen at 0 is outside unless another screen covers
    /// it.
    /// </summary>
    public static bool ScreenLocationExists(System.Drawing.Point ScreenLocation)
    {
      foreach (Screen screen in Screen.AllScreens)
      {
        if (screen.Bounds.Contains(ScreenLocation))
        {
          return true;
        }
      }
      return false;
    }
  }

  /// <summary>
  /// Report base that fits marked controls to the printable width and loads its header, footer and
  /// logo settings by report name. PictureBox must be assigned before ReportName or
  /// LoadCustomLabels is used, since both read pictureBox.
  /// </summary>
  public class TelreRoReport : DevExpress.XtraReports.UI.XtraReport
  {
    private DevExpress.XtraReports.UI.XRPictureBox pictureBox;
    private string customHeader = string.Empty;
    private string customFooter = string.Empty;
    private string reportName = string.Empty;

    public TelreRoReport()
      : base()
    {
    }

    private ArrayList fullWidthControls = new ArrayList();
    private ArrayList rightAlignedControls = new ArrayList();

    /// <summary>
    /// Page width minus both side margins: 850 with 50 and 50 margins gives 750.
    /// </summary>
    public virtual int UsableWidth
    {
      get { return this.PageWidth - (this.Margins.Left + this.Margins.Right); }
    }

    /// <summary>
    /// Values are in hundredths of an inch, the standard paper sizes: Letter 8.5 in is 850, A4 8.27
    /// in is 827. Any other paper kind falls back to Letter.
    /// </summary>
    public int DefaultPageWidth
    {
      get
      {
        switch (this.PaperKind)
        {
          case (System.Drawing.Printing.PaperKind.Letter):
            if (this.Landscape)
            {
              return 1100;
            }
            else
            {
              return 850;
            }
          case (System.Drawing.Printing.PaperKind.A4):
            if (this.Landscape)
            {
              return 1169;
            }
            else
            {
              return 827;
            }
          default:
            if (this.Landscape)
            {
              return 1100;
            }
            else
            {
              return 850;
            }
        }
      }
    }

    public int DefaultPageHeight
    {
      get
      {
        switch (this.PaperKind)
        {
          case (System.Drawing.Printing.PaperKind.Letter):
            if (this.Landscape)
            {
              return 850;
            }
            else
            {
              return 1100;
            }
          case (System.Drawing.Printing.PaperKind.A4):
            if (this.Landscape)
            {
              return 827;
            }
            else
            {
              return 1169;
            }
          default:
            if (this.Landscape)
            {
              return 850;
            }
            else
            {
              return 1100;
            }
        }
      }
    }

    public string CustomFooter
    {
      get { return customFooter; }
      set { customFooter = value; }
    }

    public string CustomHeader
    {
      get { return customHeader; }
      set { customHeader = value; }
    }

    /// <summary>
    /// Setting the name also queries the database through LoadCustomLabels.
    /// </summary>
    public string ReportName
    {
      get { return reportName; }
      set
      {
        reportName = value;
        LoadCustomLabels(value);
      }
    }

    public System.Collections.ArrayList FullWidthControls
    {
      get { return fullWidthControls; }
      set { fullWidthControls = value; }
    }

    public System.Collections.ArrayList RightAlignedControls
    {
      get { return rightAlignedControls; }
      set { rightAlignedControls = value; }
    }

    public DevExpress.XtraReports.UI.XRPictureBox PictureBox
    {
      get { return pictureBox; }
      set { pictureBox = value; }
    }

    /// <summary>
    /// Loads the Reports row whose REPORTNAME matches. When one exists, its header, footer and
    /// SHOWLOGO value (logo shown only when 1) replace the current ones; when none does, earlier
    /// values stay. The logo image is then loaded if the picture box is visible.
    /// </summary>
    public void LoadCustomLabels(string ReportName)
    {
      Reports reportsBLL = new Reports(TelreRoDatabase.ConnectionString);

      reportsBLL.Where.REPORTNAME.Value = ReportName;
      reportsBLL.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      reportsBLL.Query.Load();
      if (reportsBLL.RowCount > 0)
      {
        this.CustomHeader = reportsBLL.HEADER;
        this.CustomFooter = reportsBLL.FOOTER;
        this.pictureBox.Visible = (reportsBLL.SHOWLOGO == 1);
      }
      this.loadPictureBox();
    }

    public void loadPictureBox()
    {
      if (this.pictureBox.Visible == true)
      {
        this.pictureBox.Image = TelreRo.Common.BLL.CompanyLogo.Image;
      }
    }

    /// <summary>
    /// Call after margins and paper are set. Full-width controls are stretched so their right edge
    /// meets UsableWidth, and right-aligned ones are moved there. Example: with width 750, a
    /// control at Left 100 gets Width 650, and a 200-wide control gets Left 550.
    /// </summary>
    public virtual void SizeControlsToFitWidth()
    {
      foreach (DevExpress.XtraReports.UI.XRControl control in this.FullWidthControls)
      {
        control.Width = this.UsableWidth - control.Left;
      }
      foreach (DevExpress.XtraReports.UI.XRControl control in this.RightAlignedControls)
      {
        control.Left = this.UsableWidth - control.Width;
      }
    }
  }
}
