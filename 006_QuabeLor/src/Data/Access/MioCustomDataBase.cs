namespace QuabeLor.Data.Access
{
    /// <summary>
    /// Nome Mio da classe CalteviaCustomDataBase.
    /// </summary>
    public class MioCustomDataBase : CalteviaCustomDataBase
    {
        public MioCustomDataBase(string Name) : base(Name) { }
        public MioCustomDataBase(string Name, string ConnectionString, bool sql, bool checkconfig) : base(Name, ConnectionString, sql, checkconfig) { }
        public MioCustomDataBase(string ProviderName, string ConnectionString, bool checkconfig) : base(ProviderName, ConnectionString, checkconfig) { }
    }
}
