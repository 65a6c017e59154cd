/*
 * Export-template records opened with a caller-supplied connection string. IsEmpty checks whether
 * a template has any fields by querying the template-fields view for rows matching both its
 * RECORDTYPE and TEMPLATENAME.
 */
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
   public class ExportTemplates : TelreRo.Common.DAL._EXPORTTEMPLATES
    {
       public ExportTemplates(string connectionString)
        {
            ConnectionString = connectionString;
        }
       public bool IsEmpty
       {
           get
           {
               ExportTemplateFieldsView ert = new ExportTemplateFieldsView(ConnectionString);
               ert.Where.RECORDTYPE.Value = RECORDTYPE;
               ert.Where.RECORDTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
               ert.Where.RECORDTYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
               ert.Where.TEMPLATENAME.Value = TEMPLATENAME;
               ert.Where.TEMPLATENAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
               ert.Where.TEMPLATENAME.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
               // Each read runs a fresh query. The template is empty when no matching field row
               // loads.
               return !ert.Query.Load();
           }
       }
    }
}
