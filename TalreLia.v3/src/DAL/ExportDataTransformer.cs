/*
 * Reshapes a loaded DataTable to match an export template. It drops columns the template does not
 * map, then reorders and renames the rest to the template's export names. ExportTemplate,
 * SourceData and ExportDataFormat must be set before Transform is called. Transform drives three
 * lookups, and each one builds a fresh ExportTemplateFieldsView query keyed by database column
 * name plus the template's current RECORDTYPE and TEMPLATENAME. Every lookup is therefore a
 * separate database load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TelreRo.Common.BLL;
using MyGeneration.dOOdads;

namespace TelreRo.Common.DAL
{
    public class ExportDataTransformer
    {
        #region Constructor(s)
        public ExportDataTransformer() { }
        #endregion

        #region Properties
        public ExportTemplates ExportTemplate { get; set; }
        public DataTable SourceData { get; set; }
        public Export.ExportFormat ExportDataFormat { get; set; }
        #endregion

        #region Functions
        /// <summary>
        /// Works on SourceData in place; nothing is returned.
        /// </summary>
        public void Transform()
        {
            if (this.ExportTemplate == null || this.SourceData == null)
            {
                throw new ApplicationException("ExportTemplate and SourceData must be non-null.");
            }
            // A template with no loaded rows leaves SourceData untouched, including its filter and
            // columns.
            if (this.ExportTemplate.IsEmpty)
            {
                return;    
            }
            // The filter is set on the DefaultView only, so the underlying rows stay in the table.
            if (!this.ExportTemplate.IsColumnNull(ExportTemplates.ColumnNames.ROWFILTER))
            {
                this.SourceData.DefaultView.RowFilter = this.ExportTemplate.ROWFILTER;
            }
            // Removal must come before reordering; otherwise unmapped columns would still hold
            // ordinals that the SetOrdinal calls below compete with.
            this.RemoveColumns();
            // Ascending COLUMNNUMBER order makes each SetOrdinal settle one position. Example:
            // A→2, B→0, C→1 gives B.SetOrdinal(0), C.SetOrdinal(1), A.SetOrdinal(2). The numbers
            // act as zero-based DataTable ordinals, so they must fall within the remaining column
            // count. ToList snapshots the columns so renaming inside the loop does not disturb the
            // iteration.
            foreach (DataColumn column in this.SourceData.Columns.Cast<DataColumn>().OrderBy(c => this.GetExportColumnNumber(c.ColumnName)).ToList())
            {
                // Both lookups use the database column name, so they have to happen before the
                // rename below changes ColumnName.
                var columnNumber = this.GetExportColumnNumber(column.ColumnName);
                var exportColumnName = this.GetExportColumnName(column.ColumnName);
                if (exportColumnName != "MISSING")
                {
                    column.ColumnName = exportColumnName;
                }
                if (columnNumber != -1)
                {
                    column.SetOrdinal(columnNumber);
                }
            }
            // Commits pending row changes, so every row's state becomes Unchanged after the
            // transform.
            this.SourceData.AcceptChanges();
        }
        /// <summary>
        /// Returns the template's export name for a database column, or "MISSING" when no field row
        /// matches. For formats other than XML, spaces become "_space_", so "Order Date" becomes
        /// "Order_space_Date".
        /// </summary>
        private string GetExportColumnName(string databaseColumnName)
        {
            var exportTemplateField = this.GetExportTemplateField(databaseColumnName);
            if (exportTemplateField.Query.Load())
            {
                return this.ExportDataFormat == Export.ExportFormat.XML ? exportTemplateField.EXPORTCOLUMNNAME : exportTemplateField.EXPORTCOLUMNNAME.Replace(" ", "_space_");
            }
            return "MISSING";
        }
        /// <summary>
        /// Returns the template's COLUMNNUMBER for the column, or -1 when no field row matches; -1
        /// sorts unmatched columns first and skips their SetOrdinal.
        /// </summary>
        private int GetExportColumnNumber(string databaseColumnName)
        {
            var exportTemplateField = this.GetExportTemplateField(databaseColumnName);
            if (exportTemplateField.Query.Load())
            {
                return exportTemplateField.COLUMNNUMBER;
            }
            return -1;
        }
        private void RemoveColumns()
        {
            // Enumerates a schema-only clone because removing from the collection being enumerated
            // would throw.
            foreach (DataColumn column in this.SourceData.Clone().Columns)
            {
                var exportTemplateField = this.GetExportTemplateField(column.ColumnName);
                if (!exportTemplateField.Query.Load())
                {
                    this.SourceData.Columns.Remove(column.ColumnName);
                }
            }
        }
        /// <summary>
        /// Builds an unloaded view filtered on three ANDed equality conditions. The caller's Load()
        /// runs the query, and its bool result tells whether a matching field exists. RECORDTYPE
        /// and TEMPLATENAME come from whichever row the ExportTemplate cursor is on.
        /// </summary>
        private ExportTemplateFieldsView GetExportTemplateField(string databaseColumnName)
        {
            return new ExportTemplateFieldsView(this.ExportTemplate.ConnectionString)
            {
                Where =
                    {
                        DATABASECOLUMNNAME = { Value = databaseColumnName, Operator = WhereParameter.Operand.Equal, Conjuction = WhereParameter.Conj.And },
                        // watch the order of declaration, or you'll get nasty SQL syntax errors when calling the Load() function
                        RECORDTYPE = { Value = this.ExportTemplate.RECORDTYPE, Operator = WhereParameter.Operand.Equal, Conjuction = WhereParameter.Conj.And },
                        TEMPLATENAME = { Value = this.ExportTemplate.TEMPLATENAME, Operator = WhereParameter.Operand.Equal, Conjuction = WhereParameter.Conj.And }
                    }
            };
        }
        #endregion
    }
}
