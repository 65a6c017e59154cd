/*
 * Export-template field records, bound to a caller-supplied connection string.
 */
namespace TelreRo.Common.BLL
{
    public class ExportTemplateFields : TelreRo.Common.DAL._EXPORTTEMPLATEFIELDS
    {
        public ExportTemplateFields(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}
