using QuabeLor.Multibanco.Interface.p;

namespace QuabeLor.Business
{
    /// <summary>
    /// O cliente do serviço web multibanco (endereço nas definições da interface multibanco).
    /// </summary>
    public class GlobalMBServer
    {
        public MutibancoWebService webservice = new MutibancoWebService();
    }
}
