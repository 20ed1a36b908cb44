using QuabeLor.Business.Relatorios.Desenhos;
using System;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Definição de um relatório do desenhador: tipo, cabeçalhos, rodapé, query que o alimenta,
    /// os seus grupos (níveis) e os sub-relatórios (refRelatorioPai).
    /// </summary>
    [Serializable]
    public class Relatorio : tblRelatorio, IRelatorio
    {
        public Relatorio() : base(Sige3AppBase.Database)
        {
        }

        public Relatorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioList(Database);
        }

        public static Relatorio GetByID(Sige3Database database, long id)
        {
            return new RelatorioList(database).GetByID(id);
        }

        #region Tipos
        public RelatorioTipos Tipo
        {
            get { return (RelatorioTipos)TipoAsInt; }
            set { TipoAsInt = (int)value; }
        }

        public CabecalhoPaginaTipos TipoCabecalhoPagina
        {
            get { return (CabecalhoPaginaTipos)TipoCabecalhoPaginaAsInt; }
            set { TipoCabecalhoPaginaAsInt = (int)value; }
        }

        public CabecalhoReportTipos TipoCaberecalhoRelatorio
        {
            get { return (CabecalhoReportTipos)TipoCaberecalhoRelatorioAsInt; }
            set { TipoCaberecalhoRelatorioAsInt = (int)value; }
        }

        public FinalRelatorioTipos TipoRelatorio
        {
            get { return (FinalRelatorioTipos)TipoRelatorioAsInt; }
            set { TipoRelatorioAsInt = (int)value; }
        }

        /// <summary>
        /// O tipo de instalação do relatório, como a lista o mostra.
        /// </summary>
        public string TipoRelatorioAsStr
        {
            get { return TipoRelatorio.ToString(); }
        }

        public TipoLocais TipoLocal
        {
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        public RodapeTipos TipoRodape
        {
            get { return (RodapeTipos)TipoRodapeAsInt; }
            set { TipoRodapeAsInt = (int)value; }
        }
        #endregion

        /// <summary>
        /// Os grupos (níveis) do relatório, por nível.
        /// </summary>
        public GrupoList Grupos
        {
            get { return GrupoList.SelectByRelatorioID(Database, ID); }
        }

        /// <summary>
        /// O nível mais fundo dos grupos do relatório (0 sem grupos).
        /// </summary>
        public int NivelMax
        {
            get
            {
                int max = 0;
                foreach (Grupo g in Grupos)
                    if (g.Nivel > max) max = g.Nivel;
                return max;
            }
        }

        /// <summary>
        /// O relatório de que este é sub-relatório, ou null.
        /// </summary>
        public Relatorio RelatorioPai
        {
            get { return refRelatorioPai == 0 ? null : GetByID(Database, refRelatorioPai); }
        }

        public RelatorioList SubRelatorios
        {
            get { return RelatorioList.GetByrefRelatorio(Database, this); }
        }

        /// <summary>
        /// Os grupos de filtros que o relatório oferece.
        /// </summary>
        public RelatorioFiltroGruposList FiltroGrupos
        {
            get
            {
                var list = new RelatorioFiltroGruposList(Database);
                list.SelectByRelatorio(ID);
                return list;
            }
        }

        /// <summary>
        /// Os grupos de filtros do relatório, como grupos.
        /// </summary>
        public FiltroGrupoList GruposFiltros
        {
            get
            {
                var list = new FiltroGrupoList(Database);
                foreach (RelatorioFiltroGrupos rfg in FiltroGrupos)
                    if (rfg.FiltroGrupo != null) list.Add(rfg.FiltroGrupo);
                return list;
            }
        }

        /// <summary>
        /// Os blocos de assinatura do rodapé, por posição.
        /// </summary>
        public AssinaturaRelatorioList GetAssinaturas()
        {
            var list = new AssinaturaRelatorioList(Database);
            list.SelectbyRelatorio(ID);
            return list;
        }

        /// <summary>
        /// Os filtros que a consulta do relatório pede, pela ordem dela.
        /// </summary>
        public FiltroList Filtros
        {
            get
            {
                var list = new RelatorioFiltroList(Database);
                list.SelectbyQuery(refRelatorioQuery);
                return list.Filtros;
            }
        }

        public GrupoRelatorio GrupoRelatorio
        {
            get { return GrupoRelatorio.GetByID(Database, refGrupoRelatorio); }
        }

        public string GrupoRelatorioNome
        {
            get
            {
                var g = GrupoRelatorio;
                return g == null ? "" : g.Nome;
            }
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Nome);
        }

        public override string ErrorMsg()
        {
            return string.IsNullOrEmpty(Nome) ? QuabeLor.Strings.MioResources.Nome : "";
        }

        public Relatorio Clone()
        {
            return (Relatorio)MemberwiseClone();
        }
            public RelatorioBusinessBase GetBusiness()
        {
            return new RelatorioBusiness(this);
        }

        private bool _noError = true;

        /// <summary>
        /// Volta a ver se o relatório se lê da base de dados (NoError). Os grupos, desenhos e campos lêem-se de novo a
        /// cada uso; os valores do próprio relatório, que o desenhador muda antes de guardar, ficam.
        /// </summary>
        public void Refresh()
        {
            _noError = new Relatorio(Database).Select(ID);
        }

        public override bool NoError
        {
            get { return _noError; }
        }

        public AssinaturaRelatorioList AssinaturaList
        {
            get { return GetAssinaturas(); }
        }

        IAssinaturaRelatorioList IRelatorio.AssinaturaList
        {
            get { return AssinaturaList; }
        }

        /// <summary>
        /// Os desenhos (linhas, espaçamentos, imagens, caixas de dados, sub-relatórios) do relatório.
        /// </summary>
        public DesenhoList Desenhos
        {
            get
            {
                var list = new DesenhoList(Database);
                list.SelectbyRelatorio(ID);
                return list;
            }
        }

        IDesenhoList IRelatorio.Desenhos
        {
            get { return Desenhos; }
        }

        IGrupoList IRelatorio.Grupos
        {
            get { return Grupos; }
        }

        IRelatorioList IRelatorio.SubRelatorios
        {
            get { return SubRelatorios; }
        }

        /// <summary>
        /// As consultas extra do relatório (valores que os campos acumulados juntam às linhas).
        /// </summary>
        public IRelatorioExtraList RelatorioExtra
        {
            get
            {
                var list = new RelatorioExtraList(Database);
                list.SelectByRelatorio(this);
                return list;
            }
        }

        /// <summary>
        /// O relatório com este número (NumeroRelatorio), ou null.
        /// </summary>
        public static Relatorio GetByCodigo(Sige3Database database, int codigo)
        {
            var l = new RelatorioList(database);
            l.SelectAll();
            return l.Find(r => r.NumeroRelatorio == codigo);
        }
}
}
