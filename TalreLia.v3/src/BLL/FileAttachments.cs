/*
 * File-attachment records, opened with a caller-supplied connection string.
 */
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
   public class FileAttachments : TelreRo.Common.DAL._FileAttachments
    {
       public FileAttachments(string connectionString)
        {
            ConnectionString = connectionString;
        }
    }
}
