/*
 * Firebird entity that opens with the shared database connection string. It makes its current
 * DataRow public and runs raw SQL without parameters.
 */
using MyGeneration.dOOdads;
using System.Data;
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
    public class GenericFirebirdEntity : FirebirdSqlEntity
    {
        public GenericFirebirdEntity()
        {
            ConnectionString = TelreRoDatabase.ConnectionString;
        }

        public DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }


        public bool LoadFromRawSql(string sqlCommand)
        {
            // Passes an empty parameter array to the base overload.
            return LoadFromRawSql(sqlCommand, new object[0]);
        }
    }
}
