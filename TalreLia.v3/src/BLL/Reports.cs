/*
 * Report records opened with a caller-supplied connection string.
 */
namespace TelreRo.Common.BLL
{
   public class Reports : TelreRo.Common.DAL._REPORTS
    {
       public Reports(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}
