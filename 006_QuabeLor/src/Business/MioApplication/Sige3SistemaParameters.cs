/*
 * Holds the system-wide parameters: attendance control, several entities in one database, card
 * serial replacement, the SIBS gateway entity, the default entity and the header of social top-up
 * receipts. These are plain fields behind pass-through properties.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do sistema (MioApplication.SIGE.Sistema.Params).
    /// </summary>
    public class Sige3SistemaParameters : ParameterClass
    {
        private bool _ControlaAssiduidade;
        private bool _MultiEntidadeEmBaseDadosUnica;
        private bool _NaoSubstituiserial;
        /// <summary>
        /// Both strings start as "" and their setters turn null into "", so readers never get null
        /// from them.
        /// </summary>
        private string _SIBSGatewayEntityId = "";
        /// <summary>
        /// The default entity is a record reference that stays null until assigned.
        /// </summary>
        private QuabeLor.Business.Entidades.Entidade _EntidadePorDefeito;
        private string _CarregamentoSocialCabecalho = "";

        [ParameterDescription("Controlar a assiduidade")]
        public bool ControlaAssiduidade { get { return _ControlaAssiduidade; } set { _ControlaAssiduidade = value; } }

        [ParameterDescription("Várias entidades numa só base de dados")]
        public bool MultiEntidadeEmBaseDadosUnica { get { return _MultiEntidadeEmBaseDadosUnica; } set { _MultiEntidadeEmBaseDadosUnica = value; } }

        [ParameterDescription("Não substituir o número de série dos cartões")]
        public bool NaoSubstituiserial { get { return _NaoSubstituiserial; } set { _NaoSubstituiserial = value; } }

        [ParameterDescription("SIBS Gateway - Entidade")]
        public string SIBSGatewayEntityId { get { return _SIBSGatewayEntityId; } set { _SIBSGatewayEntityId = value ?? ""; } }

        [ParameterDescription("Entidade por omissão")]
        public QuabeLor.Business.Entidades.Entidade EntidadePorDefeito { get { return _EntidadePorDefeito; } set { _EntidadePorDefeito = value; } }

        [ParameterDescription("Cabeçalho dos talões de carregamento social")]
        public string CarregamentoSocialCabecalho { get { return _CarregamentoSocialCabecalho; } set { _CarregamentoSocialCabecalho = value ?? ""; } }
    }
}
