using System;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros da portaria (MioApplication.SIGE.Porteiro.Params).
    /// </summary>
    public class Sige3PorteiroParameters : ParameterClass
    {
        private AcessoLocal _PorteiroLocalManual;

        [ParameterDescription("Local das entradas manuais")]
        public AcessoLocal PorteiroLocalManual { get { return _PorteiroLocalManual; } set { _PorteiroLocalManual = value; } }
    }
}
