/*
 * Holds the refeitório parameters: consumption without a booking, access-control posts, the
 * birthday notice and the penalty settings. The penalty place and tier are stored as IDs and
 * resolved into records on each read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do refeitório (MioApplication.SIGE.Refeitorio.Params).
    /// </summary>
    public class Sige3RefeitorioParameters : ParameterClass
    {
        private bool _ConsumoSemMarcacaoParaFacturacao;
        /// <summary>
        /// The list is created with the object and has no setter. Callers therefore add and remove
        /// posts in place, and the list is never null.
        /// </summary>
        private List<long> _RefeitorioPostosControloAcessos = new List<long>();

        [ParameterDescription("Consumo sem marcação para facturação")]
        public bool ConsumoSemMarcacaoParaFacturacao { get { return _ConsumoSemMarcacaoParaFacturacao; } set { _ConsumoSemMarcacaoParaFacturacao = value; } }

        /// <summary>
        /// Os postos de controlo de acessos do refeitório.
        /// </summary>
        public List<long> RefeitorioPostosControloAcessos { get { return _RefeitorioPostosControloAcessos; } }


        private Produto _ProdutoSemMarcacao;

        [ParameterDescription("Produto dos consumos sem marcação")]
        public Produto ProdutoSemMarcacao { get { return _ProdutoSemMarcacao; } set { _ProdutoSemMarcacao = value; } }

        private bool _InformaAniversario;

        [ParameterDescription("Informa o aniversário do utilizador")]
        public bool InformaAniversario { get { return _InformaAniversario; } set { _InformaAniversario = value; } }

        /// <summary>
        /// Zero means no place is chosen.
        /// </summary>
        private long _LocalParaContarPermanenciaID;

        [ParameterDescription("Penalizações - Local onde se conta a permanência")]
        public long LocalParaContarPermanenciaID { get { return _LocalParaContarPermanenciaID; } set { _LocalParaContarPermanenciaID = value; } }

        /// <summary>
        /// O local de LocalParaContarPermanenciaID (null se não houver); só de leitura, não é guardado.
        /// </summary>
        public QuabeLor.Business.ControloAcessos.AcessoLocal LocalParaContarPermanencia
        {
            get
            {
                // Each read builds a new AcessoLocal bound to the application-wide database, not
                // to any database this object came from.
                var local = new QuabeLor.Business.ControloAcessos.AcessoLocal(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                // The && short-circuits, so ID 0 returns null without a query. A non-zero ID whose
                // Select fails, for example one not found, also returns null.
                return _LocalParaContarPermanenciaID != 0 && local.Select(_LocalParaContarPermanenciaID) ? local : null;
            }
        }

        /// <summary>
        /// Stored in minutes, according to its description. No range is checked.
        /// </summary>
        private int _TempoMinimoDePermanecia;

        [ParameterDescription("Penalizações - Tempo mínimo de permanência (minutos)")]
        public int TempoMinimoDePermanecia { get { return _TempoMinimoDePermanecia; } set { _TempoMinimoDePermanecia = value; } }

        private long _EscalaoPenalizacaoID;

        [ParameterDescription("Penalizações - Escalão dos utilizadores penalizados")]
        public long EscalaoPenalizacaoID { get { return _EscalaoPenalizacaoID; } set { _EscalaoPenalizacaoID = value; } }

        /// <summary>
        /// O escalão de EscalaoPenalizacaoID (null se não houver); só de leitura, não é guardado.
        /// </summary>
        public QuabeLor.Business.Escaloes.dbEscalao EscalaoPenalizacao
        {
            // Looks the tier up again on every read. ID 0 gives null without calling GetByID.
            get { return _EscalaoPenalizacaoID == 0 ? null : QuabeLor.Business.Escaloes.dbEscalao.GetByID(_EscalaoPenalizacaoID); }
        }
    }
}
