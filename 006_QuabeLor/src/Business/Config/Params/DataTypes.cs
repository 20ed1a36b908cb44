/*
 * Enumeration of the value kinds a catalogue parameter can have; ParamList.GetTipo assigns Bool,
 * Double, Int, String and the kinds listed in its Enumerados table.
 */
namespace QuabeLor.Business.Config.Params
{
    /// <summary>
    /// O tipo do valor de um parâmetro do catálogo (ParamRow.Tipo): diz como o valor guardado em corConfigParam é mostrado.
    /// </summary>
    public enum DataTypes
    {
        /// <summary>
        /// No member has an explicit value, so each takes its position counted from 0 (Bool 0,
        /// Double 1, Int 2, String 3). Inserting or reordering members changes the number of every
        /// later member wherever these are stored or compared as ints.
        /// </summary>
        Bool, Double, Int, String, Link, POSModos, InputModos, RefeitorioModo, GridUtilizadorTipo,
        ImprimePreVendaTipo, FuncionamentoSistemaTipo, PinRegraAtrib, PerfilID, GrupoUtilizadorID, GrupoID,
        TextPassword, Text_MultiLine, Toponimo, TextoPasswordChars, OperadorID, PlanocodigoID, ClienteID,
        OutraUtilizadorID, LanguageID, PlanoID, PlanoCorrentistaID, EntidadeID, ModosPagamentoID,
        AvencaPeriodicidadeID, RefeitorioID, TipoDocumentoSerieID, DocumentoSerieID, RefeicaoDocumentoID,
        AvencaDocumentoID, RefParticularDocumentoID, MultiDocumentoID, MixDocumentoID, TerceiroDocumentoID,
        RespostaMBDOCID, RespostaSIBSDOCID, RefAvulsaDocumentoID, PosImportDocumentoID,
        EmissaoRefeicoesDocumentoID, ReciboDocumentoID, NotaCreditoDocumentoID, CarregamentoDocumentoID,
        ParqueDocumentoID, AutocarroDocumentoID, VisitanteDocumentoID, CartaoDocumentoID, ReservaDocumentoID,
        FeriasDocumentoID, TipoDocumentoSerieIDExport, POSPaginaID, CartaoPedidoTipo, TipoServicoSMS,
        MultiCartaoTipo, Format, PorteiroParams, ContaTipo, TipoDocumento, TipoDocumentosSingular,
        FuncionamentoCodigoBarrasTipo, ReferenciaMBTipo, TR2000_TipoSige3, LoginAcessoTipo, PlataformaMBTipo,
        APIPagamentoTipo, TipoRefeicao, PrecoCusto, ProdutoID, ProdutoDefeitoID, ProdutoIDComplementar,
        ProdutoIDExtra, ProdutoCreditoID, PeriodoID, PerfilFeriasID, UtilizadorEscalaoID, ParagemID,
        AcessoPontoID, AcessoLocalID, EscalaoID, UtilizadorClasseID, PostoID, TabelaPrecoID, CentroCustoID,
        /// <summary>
        /// An enum type with no entry in ParamList's Enumerados table gets no kind of its own;
        /// GetTipo types it as Int.
        /// </summary>
        TurmaID, AcessoRegraID
    }
}
