namespace QuabeLor.Business
{
    /// <summary>
    /// Acesso partilhado ao serviço web de referências multibanco (GlobalMB.WebServer.webservice).
    /// </summary>
    public static class GlobalMB
    {
        static GlobalMBServer _webServer;

        public static GlobalMBServer WebServer
        {
            get { return _webServer ?? (_webServer = new GlobalMBServer()); }
        }
    }
}
