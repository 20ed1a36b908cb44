/*
 * Holds the single entry-desk parameter, the access point used for manual entries, stored as a
 * record and null until assigned.
 */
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
        private AcessoPonto _PorteiroLocalManual;

        [ParameterDescription("Ponto de acesso das entradas manuais")]
        public AcessoPonto PorteiroLocalManual { get { return _PorteiroLocalManual; } set { _PorteiroLocalManual = value; } }
    }
}
