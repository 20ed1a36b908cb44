namespace QuabeLor.Business
{
    /// <summary>
    /// Estado das cópias em memória das tabelas: com StopRefresh a false (durante uma importação) não se refrescam.
    /// </summary>
    public static class TableCache
    {
        private static bool _StopRefresh = true;

        public static bool StopRefresh
        {
            get { return _StopRefresh; }
            set { _StopRefresh = value; }
        }
    }
}
