/*
 * Defines the shared base for export data sources: a connection string, an optional selected
 * record type, a result table and an abstract GetData. RecordTypes reads every export template row
 * through that connection string to list the available record types.
 */
using System.Data;
using TelreRo.Common.BLL;
#nullable enable

namespace TelreRo.Common.DAL
{
    public abstract class ExportDataSourceBase
    {
        #region Abstract functions
        public abstract void GetData();
        #endregion

        #region Constructor(s)
        public ExportDataSourceBase(string connectionString)
        {
            this.ConnectionString = connectionString;
        }
        #endregion

        #region Properties
        public string? SelectedRecordType { get; set; }
        public string ConnectionString { get; set; }
        public DataTable? DataSource { get; set; }
        /// <summary>
        /// Each read queries the database again. The templates are sorted by RECORDTYPE and the
        /// cursor is walked once per row, so duplicates are kept and an empty template table yields
        /// an empty array.
        /// </summary>
        public object[] RecordTypes
        {
            get
            {
                var exportTemplates = new ExportTemplates(this.ConnectionString);
                exportTemplates.LoadAll();
                exportTemplates.Sort = "RECORDTYPE";
                var recordCount = exportTemplates.RowCount;
                var records = new object[recordCount];
                for (var record = 0; record < recordCount; record++)
                {
                    records[record] = exportTemplates.RECORDTYPE;
                    exportTemplates.MoveNext();
                }
                return records;
            }
        }
        #endregion
    }
}
