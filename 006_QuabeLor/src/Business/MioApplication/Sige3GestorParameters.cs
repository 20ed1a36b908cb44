/*
 * Settings of the Gestor application, kept as a ParameterClass whose properties each carry a
 * ParameterDescription caption. The values are plain fields, and no setter checks what it
 * receives. Two defaults for newly imported users, the escalão and the holiday profile, are stored
 * only as IDs. The read-only EscalaoDefault and PerfilFeriasDefault properties turn those IDs into
 * entities on every read and give null for 0.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do SIGE Gestor (MioApplication.SIGE.Gestor.Params).
    /// </summary>
    public class Sige3GestorParameters : ParameterClass
    {
        /// <summary>
        /// Every bool here starts false, so each feature stays off until set.
        /// </summary>
        private bool _UtilizaDriverPOS;
        private bool _PrintTicketA4;
        private bool _TicketImprimeNome;
        private bool _RecalculaPrecoMedio;
        private bool _ActividadeVerificaSeInscrito;
        private bool _AgendaPorPeriodo;
        private bool _FiltraUtilizadoresPorGestorProcesso;
        /// <summary>
        /// A decimal, so fractional factors stay exact; it starts at 0.
        /// </summary>
        private decimal _FactorPontos;
        /// <summary>
        /// The schedule window defaults to 8 through 20, read as hours going by the descriptions.
        /// The setters take any int, so nothing here keeps the start before the end.
        /// </summary>
        private int _HorarioInicio = 8;
        private int _HorarioFim = 20;
        /// <summary>
        /// Starts at default(CartaoPedidoTipos), the enum value 0.
        /// </summary>
        private QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos _CartaoPedidoTipo;
        /// <summary>
        /// 0 means no default escalão; EscalaoDefault then returns null without a lookup.
        /// </summary>
        private long _EscalaoDefaultID;
        private QuabeLor.Types.Enums.GridUtilizadorTipos _GridUtilizadorTipo;
        private long _PerfilFeriasDefaultID;

        [ParameterDescription("Talões - Imprimir pelo controlador da impressora (POS)")]
        public bool UtilizaDriverPOS { get { return _UtilizaDriverPOS; } set { _UtilizaDriverPOS = value; } }

        [ParameterDescription("Imprimir os talões em A4")]
        public bool PrintTicketA4 { get { return _PrintTicketA4; } set { _PrintTicketA4 = value; } }

        [ParameterDescription("Talões - Imprimir o nome do cliente")]
        public bool TicketImprimeNome { get { return _TicketImprimeNome; } set { _TicketImprimeNome = value; } }

        [ParameterDescription("Recalcular o preço médio nas entradas de produtos")]
        public bool RecalculaPrecoMedio { get { return _RecalculaPrecoMedio; } set { _RecalculaPrecoMedio = value; } }

        [ParameterDescription("Actividades - Verificar se o utilizador está inscrito")]
        public bool ActividadeVerificaSeInscrito { get { return _ActividadeVerificaSeInscrito; } set { _ActividadeVerificaSeInscrito = value; } }

        [ParameterDescription("Agenda por período")]
        public bool AgendaPorPeriodo { get { return _AgendaPorPeriodo; } set { _AgendaPorPeriodo = value; } }

        [ParameterDescription("Filtrar os utilizadores pelo processo do gestor")]
        public bool FiltraUtilizadoresPorGestorProcesso { get { return _FiltraUtilizadoresPorGestorProcesso; } set { _FiltraUtilizadoresPorGestorProcesso = value; } }

        [ParameterDescription("Factor de pontos")]
        public decimal FactorPontos { get { return _FactorPontos; } set { _FactorPontos = value; } }

        /// <summary>
        /// With the defaults unchanged, HorarioInicio 8 and HorarioFim 20 give a 12-hour span.
        /// </summary>
        [ParameterDescription("Horários - Hora de início")]
        public int HorarioInicio { get { return _HorarioInicio; } set { _HorarioInicio = value; } }

        [ParameterDescription("Horários - Hora de fim")]
        public int HorarioFim { get { return _HorarioFim; } set { _HorarioFim = value; } }

        [ParameterDescription("Pedido de cartões - Tipo de cartão")]
        public QuabeLor.Business.Cartoes.Pedidos.CartaoPedidoTipos CartaoPedidoTipo { get { return _CartaoPedidoTipo; } set { _CartaoPedidoTipo = value; } }

        [ParameterDescription("Importações - Escalão por defeito dos utilizadores novos")]
        public long EscalaoDefaultID { get { return _EscalaoDefaultID; } set { _EscalaoDefaultID = value; } }

        /// <summary>
        /// Chooses which columns the user list shows, going by its description. It starts at the
        /// GridUtilizadorTipos value 0.
        /// </summary>
        [ParameterDescription("Utilizadores - Colunas da lista")]
        public QuabeLor.Types.Enums.GridUtilizadorTipos GridUtilizadorTipo { get { return _GridUtilizadorTipo; } set { _GridUtilizadorTipo = value; } }

        /// <summary>
        /// O escalão de EscalaoDefaultID (null se não houver); só de leitura, não é guardado.
        /// </summary>
        public QuabeLor.Business.Escaloes.dbEscalao EscalaoDefault
        {
            // dbEscalao.GetByID runs on every read, and nothing is cached.
            get { return _EscalaoDefaultID == 0 ? null : QuabeLor.Business.Escaloes.dbEscalao.GetByID(_EscalaoDefaultID); }
        }

        /// <summary>
        /// Raw ID like EscalaoDefaultID; only PerfilFeriasDefault resolves it.
        /// </summary>
        [ParameterDescription("Importações - Perfil de férias por defeito dos utilizadores novos")]
        public long PerfilFeriasDefaultID { get { return _PerfilFeriasDefaultID; } set { _PerfilFeriasDefaultID = value; } }

        /// <summary>
        /// O perfil de férias de PerfilFeriasDefaultID (null se não houver); só de leitura, não é guardado.
        /// </summary>
        public QuabeLor.Business.Ferias.FeriasPerfil PerfilFeriasDefault
        {
            get
            {
                // 0 returns null before any query.
                if (_PerfilFeriasDefaultID == 0) return null;
                QuabeLor.Business.Ferias.FeriasPerfil f = new QuabeLor.Business.Ferias.FeriasPerfil();
                // An ID with no row also gives null, because a false Select discards the new
                // FeriasPerfil.
                return f.Select(_PerfilFeriasDefaultID) ? f : null;
            }
        }

        /// <summary>
        /// Off by default, like the other flags.
        /// </summary>
        private bool _PreInscricoesEscoherNumeroDeOrdem;

        [ParameterDescription("Pré-inscrições - Escolher o número de ordem")]
        public bool PreInscricoesEscoherNumeroDeOrdem { get { return _PreInscricoesEscoherNumeroDeOrdem; } set { _PreInscricoesEscoherNumeroDeOrdem = value; } }
    }
}
