using System;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;

namespace QuabeLor.Business
{
    /// <summary>
    /// Os parâmetros do SIGE que são registos (guardados pelo ID).
    /// </summary>
    public partial class Sige3Parameters
    {
        private Refeitorio _RefeitorioDefault;
        private Terceiro _ClientePublico;
        private Operador _OperadorGestorOcorrencias;
        private Plano _Caixa;
        private Sige3PorteiroParameters _Porteiro;
        private Sige3AutocarroParameters _Autocarro;

        [ParameterDescription("Refeitório por omissão")]
        public Refeitorio RefeitorioDefault { get { return _RefeitorioDefault; } set { _RefeitorioDefault = value; } }

        [ParameterDescription("Cliente público")]
        public Terceiro ClientePublico { get { return _ClientePublico; } set { _ClientePublico = value; } }

        [ParameterDescription("Operador do gestor de ocorrências")]
        public Operador OperadorGestorOcorrencias { get { return _OperadorGestorOcorrencias; } set { _OperadorGestorOcorrencias = value; } }

        [ParameterDescription("Caixa")]
        public Plano Caixa { get { return _Caixa; } set { _Caixa = value; } }

        [ParameterDescription("Portaria")]
        public Sige3PorteiroParameters Porteiro { get { return _Porteiro ?? (_Porteiro = new Sige3PorteiroParameters()); } set { _Porteiro = value; } }

        [ParameterDescription("Autocarros")]
        public Sige3AutocarroParameters Autocarro { get { return _Autocarro ?? (_Autocarro = new Sige3AutocarroParameters()); } set { _Autocarro = value; } }
    }
}
