/*
 * Kinds of database connection: none, embedded Firebird or Firebird server.
 */
namespace TelreRo.Common.DAL
{
    public enum DatabaseType
    {
        None = 0,
        FirebirdEmbedded = 1,
        FirebirdServer = 2
    }
}
