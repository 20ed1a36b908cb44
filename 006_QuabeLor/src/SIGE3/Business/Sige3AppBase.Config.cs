using QuabeLor.Applications;
using QuabeLor.Business;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        /// <summary>
        /// A configuração das aplicações SIGE: os parâmetros do SIGE, com os valores de corConfigParam.
        /// </summary>
        protected override MioConfigBase CreateConfig()
        {
            return new Sige3Config(this);
        }
    }
}
