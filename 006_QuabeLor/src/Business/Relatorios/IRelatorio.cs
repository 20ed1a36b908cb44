/*
 * A report definition: its kind, header, footer and final report types, number and name, links to
 * a report group and a query, and the collections it owns, namely signatures, drawings, groups,
 * subreports and extra reports. It also exposes Refresh, an error flag, the deepest group level
 * and a landscape flag.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorio : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        void Refresh();
        bool NoError { get; }

        /// <summary>
        /// Each enum property here has an int property with the same name plus AsInt; nothing in
        /// the interface keeps the two in step.
        /// </summary>
        QuabeLor.Business.Relatorios.Enums.RelatorioTipos Tipo { get;set;}
        int TipoAsInt { get;set;}
        QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos TipoCabecalhoPagina { get;set;}
        int TipoCabecalhoPaginaAsInt { get;set;}
        QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos TipoCaberecalhoRelatorio { get;set;}
        int TipoCaberecalhoRelatorioAsInt { get;set;}
        int TipoLocalAsInt { get;set;}
        QuabeLor.Business.Relatorios.Enums.FinalRelatorioTipos TipoRelatorio { get;set;}
        int TipoRelatorioAsInt { get;set;}
        QuabeLor.Business.Relatorios.Enums.RodapeTipos TipoRodape { get;set;}
        int TipoRodapeAsInt { get;set;}

        IAssinaturaRelatorioList AssinaturaList { get; }

        IDesenhoList Desenhos { get; }

        string GrupoRelatorioNome { get; }

        IGrupoList Grupos { get; }

        int NivelMax { get; }

        long refGrupoRelatorio { get;set;}
        long refRelatorioQuery { get; set; }

        int NumeroRelatorio { get; set; }
        string Nome { get; set; }
        int PosicaoX { get; set; }

        IRelatorioList SubRelatorios { get; }

        IRelatorioExtraList RelatorioExtra { get; }
        bool IsLandscape { get; }

        RelatorioBusinessBase GetBusiness();
    }
}
