/*
 * Declares connection-handling and provider enums; Odbc is an alias that shares ODBC's value 3.
 */
namespace QuabeLor.DataAccess
{
    public enum ConnectionState
    {
        KeepOpen = 0,
        CloseOnExit = 1
    }

    public enum Providers
    {
        SqlServer = 0,
        OleDb = 1,
        Oracle = 2,
        ODBC = 3,
        Odbc = ODBC,
        ConfigDefined = 4
    }
}
