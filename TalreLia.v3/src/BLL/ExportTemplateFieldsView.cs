/*
 * Read access to the export-template fields view through a caller-supplied connection string.
 */
namespace TelreRo.Common.BLL
{
   public class ExportTemplateFieldsView : TelreRo.Common.DAL._EXPORTTEMPLATEFIELDSVIEW
    {
       public ExportTemplateFieldsView(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}
