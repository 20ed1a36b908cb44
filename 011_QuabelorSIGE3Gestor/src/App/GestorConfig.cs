using QuabeLor.Applications;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// A configuração do Gestor: lê as chaves do .config do exe.
    /// </summary>
    public class GestorConfig : MioConfigBase
    {
        public GestorConfig(MioApplicationBase app) : base(app)
        {
        }

        public override bool NeedAppConfig
        {
            get { return true; }
        }
    }
}
