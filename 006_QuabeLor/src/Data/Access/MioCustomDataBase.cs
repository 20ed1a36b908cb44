namespace QuabeLor.Data.Access
{
    /// <summary>
    /// O nome Mio da CalteviaCustomDataBase (CDB, DBTable e CDBMysql usam este).
    /// </summary>
    public class MioCustomDataBase : CalteviaCustomDataBase
    {
        public MioCustomDataBase()
        {
        }

        public MioCustomDataBase(string Name) : base(Name)
        {
        }

        public MioCustomDataBase(string ProviderName, string ConnectionString, bool checkconfig) : base(ProviderName, ConnectionString, checkconfig)
        {
        }

        public MioCustomDataBase(string Name, string ConnectionString, bool sql, bool checkconfig) : base(Name, ConnectionString, sql, checkconfig)
        {
        }
    }
}
