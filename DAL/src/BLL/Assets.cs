using System.Data;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
    /// <summary>The assets of the inventory (tblAssets).</summary>
    public class Assets : _tblAssets
    {
        /// <summary>
        /// Each instance takes the connection string of the data file open when it is created.
        /// </summary>
        public Assets()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// Loads every asset with the descriptions of its Category, Location, Status and Condition, and its first
        /// picture (PictureFile), for the reports.
        /// </summary>
        public bool LoadAsView()
        {
            // The joins are LEFT so an asset whose look-up id matches no row still appears, with a
            // null description. PictureFile is the picture with the lowest PictureID, or null when
            // the asset has none.
            return this.LoadFromRawSql(
                "SELECT a.*, TRIM(t.\"Description\") AS \"Category\", TRIM(l.\"Description\") AS \"Location\","
                + " TRIM(s.\"statusDescription\") AS \"Status\", TRIM(c.\"conditionDescription\") AS \"Condition\","
                + " (SELECT FIRST 1 p.\"PictureFile\" FROM \"tblAssetPictures\" p WHERE p.\"Asset_ID\" = a.\"AssetID\" ORDER BY p.\"PictureID\") AS \"PictureFile\""
                + " FROM \"tblAssets\" a"
                + " LEFT JOIN \"tblAssetTypes\" t ON t.\"AssetTypeID\" = a.\"AssetType_ID\""
                + " LEFT JOIN \"tblLocation\" l ON l.\"LocationID\" = a.\"Location_ID\""
                + " LEFT JOIN \"tblStatus\" s ON s.\"statusID\" = a.\"status_ID\""
                + " LEFT JOIN \"tblCondition\" c ON c.\"conditionID\" = a.\"condition_ID\"");
        }

        /// <summary>
        /// Loads the assets whose description, brand, model, serial number or shop contains the text (any case).
        /// </summary>
        public bool LoadBySearchText(string text)
        {
            // The same text is bound once per column, so the five arguments must stay in step with
            // the five placeholders.
            return this.LoadFromRawSql(
                "SELECT * FROM \"tblAssets\" WHERE \"Description\" CONTAINING ? OR \"Brand\" CONTAINING ?"
                + " OR \"ModelNumber\" CONTAINING ? OR \"SerialNumber\" CONTAINING ? OR \"PurchasedAt\" CONTAINING ?",
                text, text, text, text, text);
        }

        /// <summary>
        /// Adds the column NotesText: the notes of each loaded asset as text.
        /// </summary>
        public void ConvertNotesFromBlobsToStrings()
        {
            DataTable table = this.DefaultView.Table;
            // Adding a column name that already exists throws, so call this once per load.
            table.Columns.Add("NotesText");
            foreach (DataRow row in table.Rows)
            {
                // "as" yields null for a DBNull Notes instead of a cast exception.
                row["NotesText"] = Utilities.ConvertByteArrayToString(row["Notes"] as byte[]);
            }
            // Leaves every row Unchanged, so the filled-in column does not mark the rows as
            // edited.
            table.AcceptChanges();
        }
    }
}
