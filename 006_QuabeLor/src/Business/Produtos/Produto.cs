using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Images;
using QuabeLor.Business.Interfaces;
using QuabeLor.Business.Produtos.Agendas;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Produtos.Escaloes;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Produto (artigo) à venda: código, descrição, preço base, IVA (refIva) e grupos (tblProdutoGrupos).
    /// </summary>
    [Serializable]
    public class Produto : tblProduto, ItblProduto
    {
        private Iva _Iva;
        private readonly List<long> _GruposPorGravar = new List<long>();

        public Produto() : base(Sige3AppBase.Database)
        {
            Activo = true;
        }

        public Produto(Sige3Database database) : base(database)
        {
            Activo = true;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoList(Database);
        }

        public static Produto GetByID(long id)
        {
            Produto p = new Produto(Sige3AppBase.Database);
            return p.Select(id) ? p : null;
        }

        public static Produto GetByID(Sige3Database database, long id)
        {
            Produto p = new Produto(database);
            return p.Select(id) ? p : null;
        }

        public static Produto GetByExternalID(string externalID)
        {
            ProdutoList l = new ProdutoList(Sige3AppBase.Database);
            l.SelectRowByExternalID(externalID);
            return l.Count > 0 ? l[0] : null;
        }

        public new ProdutoTipos Tipo
        {
            get { return (ProdutoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        /// <summary>
        /// Muda o preço base sem mais regras (importações).
        /// </summary>
        public decimal PrecoBaseSemAlteracao
        {
            get { return PrecoBase; }
            set { PrecoBase = value; }
        }

        public Iva Iva
        {
            get
            {
                if (refIva == 0) return null;
                if (_Iva == null || _Iva.ID != refIva)
                {
                    _Iva = new Iva(Database);
                    if (!_Iva.Select(refIva)) _Iva = null;
                }
                return _Iva;
            }
            set
            {
                _Iva = value;
                refIva = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// Taxa de IVA do produto (fracção: 0,23), 0 sem IVA.
        /// </summary>
        public double IvaTaxa
        {
            get { return Iva == null ? 0 : Iva.Taxa; }
        }

        public decimal PrecoComIva
        {
            get { return IvaIncluido ? PrecoBase : Math.Round(PrecoBase * (1 + (decimal)IvaTaxa), 2); }
        }

        public decimal PrecoSemIva
        {
            get { return IvaIncluido ? Math.Round(PrecoBase / (1 + (decimal)IvaTaxa), 2) : PrecoBase; }
        }

        public new ProdutoSubsidioTipos SubsidioTotal
        {
            get { return (ProdutoSubsidioTipos)base.SubsidioTotal; }
            set { base.SubsidioTotal = (int)value; }
        }

        public int SubsidioTotalAsInt
        {
            get { return base.SubsidioTotal; }
            set { base.SubsidioTotal = value; }
        }

        public new RestricaoTipos RestricaoDefault
        {
            get { return (RestricaoTipos)base.RestricaoDefault; }
            set { base.RestricaoDefault = (int)value; }
        }

        public Familia Familia
        {
            get
            {
                Familia f = new Familia(Database);
                return refFamilia != 0 && f.Select(refFamilia) ? f : null;
            }
        }

        private Imagem _Imagem;

        /// <summary>
        /// A foto do produto (refImagem).
        /// </summary>
        public Imagem Imagem
        {
            get
            {
                if (refImagem == 0) return null;
                if (_Imagem == null || _Imagem.ID != refImagem) _Imagem = Imagem.GetByID(refImagem);
                return _Imagem;
            }
            set
            {
                _Imagem = value;
                refImagem = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// A cor do botão do produto (Cor, em ARGB).
        /// </summary>
        public System.Drawing.Color Color
        {
            get { return System.Drawing.Color.FromArgb(Cor); }
            set { Cor = value.ToArgb(); }
        }

        /// <summary>
        /// O stock do produto em todos os armazéns: a soma do stock que os movimentos de cada armazém dão.
        /// </summary>
        public double Stock
        {
            get
            {
                if (ProdutoID == 0) return 0;
                ProdutoIOList l = new ProdutoIOList(Database);
                l.SelectRowByProduto(ProdutoID);
                double stock = 0;
                foreach (IGrouping<long, ProdutoIO> g in l.GroupBy(io => io.refArmazem))
                {
                    ProdutoIOList doArmazem = new ProdutoIOList(Database);
                    doArmazem.AddRange(g);
                    stock += doArmazem.GetStock();
                }
                return stock;
            }
        }

        /// <summary>O stock no armazém deste posto, como o dá ProdutoInfo nas listas de produtos.</summary>
        public double StockDisplay
        {
            get
            {
                long armazem = Sige3AppBase.Info == null || Sige3AppBase.Info.Computer == null ? 0 : Sige3AppBase.Info.Computer.refArmazem;
                return GetStockByArmazem(armazem);
            }
        }

        public double StockGeralDisplay
        {
            get { return Stock; }
        }

        public string PrecoBaseAsStr
        {
            get { return MioConv.MoneyToStr(PrecoBase); }
        }

        /// <summary>O (primeiro) grupo do produto.</summary>
        public string GrupoNome
        {
            get { ProdutoGrupoList l = Grupos; return l.Count == 0 ? "" : l[0].Nome; }
        }

        private ProdutoAlergenicos _Alergenicos;

        public ProdutoAlergenicos Alergenicos
        {
            get { return _Alergenicos ?? (_Alergenicos = ProdutoAlergenicos.GetByProduto(this)); }
        }

        /// <summary>
        /// As páginas do POS em que o produto está.
        /// </summary>
        public List<POSPagina> Paginas
        {
            get
            {
                List<POSPagina> l = new List<POSPagina>();
                POSPaginaProdutoList pp = new POSPaginaProdutoList(Database);
                pp.SelectByPOSProduto(this);
                foreach (POSPaginaProduto p in pp)
                {
                    POSPagina pg = new POSPagina(Database);
                    if (pg.Select(p.refPOSPagina)) l.Add(pg);
                }
                return l;
            }
        }

        /// <summary>
        /// Tira o produto de todas as páginas do POS.
        /// </summary>
        public void DeletePosPAginaProduto()
        {
            POSPaginaProdutoList pp = new POSPaginaProdutoList(Database);
            pp.SelectByPOSProduto(this);
            foreach (POSPaginaProduto p in pp) p.Delete();
        }

        public PlanoProfile PlanoProfile
        {
            get { return refProdutoPlanoProfile == 0 ? null : PlanoProfile.GetByID(refProdutoPlanoProfile); }
            set { refProdutoPlanoProfile = value == null ? 0 : value.ID; }
        }

        /// <summary>O subsídio do produto (conta subsidiada).</summary>
        public ProdutoSubsidio Subsidio
        {
            get { return new ProdutoSubsidio(this); }
        }

        /// <summary>Os artigos de apoio do produto (conta de artigos de apoio).</summary>
        public QuabeLor.Business.ArtigosApoio.IProduto_ArtigosApoioBase GetArtigosApoio()
        {
            return new QuabeLor.Business.ArtigosApoio.ProdutoArtigosApoio(this);
        }

        /// <summary>O preço de custo do produto.</summary>
        public decimal Custo
        {
            get { return PrecoCusto; }
        }

        /// <summary>Os preços do produto por escalão.</summary>
        public ProdutoEscalaoList Precos
        {
            get { return ProdutoEscalaoList.GetByProduto(this); }
        }

        public ProdutoRestricoes Restricoes
        {
            get { return new ProdutoRestricoes(this); }
        }

        /// <summary>O produto tem agendas (de venda).</summary>
        public bool ExisteMenus()
        {
            return ProdutoAgendaList.GetByProduto(this).Count > 0;
        }

        public void DeleteAgendas()
        {
            foreach (ProdutoAgenda a in ProdutoAgendaList.GetByProduto(this)) a.Delete();
        }

        public void AddGrupo(ProdutoGrupo grupo)
        {
            if (grupo != null) AddToGroup(grupo.ID);
        }

        /// <summary>Tira o produto do grupo.</summary>
        public void RemoveGrupo(ProdutoGrupo grupo)
        {
            if (grupo == null) return;
            _GruposPorGravar.Remove(grupo.ID);
            ProdutoGruposList l = new ProdutoGruposList(Database);
            l.SelectRowByProduto(ProdutoID);
            foreach (ProdutoGrupos pg in l)
                if (pg.refProdutoGrupo == grupo.ID) pg.Delete();
        }

        /// <summary>Põe o produto (no fim) da página do POS, se ainda não está nela.</summary>
        public void AddPagina(POSPagina pagina)
        {
            if (pagina == null || ProdutoID == 0) return;
            POSPaginaProdutoList pp = new POSPaginaProdutoList(Database);
            pp.SelectByPOSProduto(this);
            if (pp.Exists(p => p.refPOSPagina == pagina.ID)) return;
            POSPaginaProduto n = new POSPaginaProduto(Database);
            n.refPOSPagina = pagina.ID;
            n.refProduto = ProdutoID;
            n.Insert();
        }

        public void RemovePagina(POSPagina pagina)
        {
            if (pagina == null) return;
            POSPaginaProdutoList pp = new POSPaginaProdutoList(Database);
            pp.SelectByPOSProduto(this);
            foreach (POSPaginaProduto p in pp)
                if (p.refPOSPagina == pagina.ID) p.Delete();
        }

        /// <summary>As páginas (Paginas) são lidas de novo a cada uso; nada a guardar.</summary>
        public void RefreshPaginas()
        {
        }

        /// <summary>
        /// O stock do produto no armazém, dos seus movimentos (tblProdutoIO).
        /// </summary>
        public double GetStockByArmazem(long refArmazem)
        {
            ProdutoIOList l = new ProdutoIOList(Database);
            l.SelectRowByProdutoArmazem(ProdutoID, refArmazem);
            return l.GetStock();
        }

        /// <summary>
        /// Os descontos do produto que se aplicam ao utilizador (percentagens, 0 a 100).
        /// </summary>
        public List<double> GetDescontosByUtilizador(Utilizador ut)
        {
            List<double> l = new List<double>();
            foreach (ProdutoDesconto d in ProdutoDescontoList.GetByProduto(this))
                if (d.AplicaSe(ut)) l.Add(d.Desconto);
            return l;
        }

        /// <summary>
        /// O desconto do produto para o utilizador: o maior dos que se lhe aplicam, 0 sem nenhum.
        /// </summary>
        public double GetDescontoByUtilizador(Utilizador u)
        {
            List<double> l = GetDescontosByUtilizador(u);
            return l.Count == 0 ? 0 : l.Max();
        }

        /// <summary>
        /// As regras de venda do produto (ProdutoBusinessBase: o preço a cobrar, se pode vender-se).
        /// </summary>
        public ProdutoBusiness GetBusiness()
        {
            return new ProdutoBusiness(this);
        }

        // O produto como o lêem as regras (ItblProduto): ProdutoBusinessBase, as do utilizador e as dos passes.

        ProdutoBaseBusinessBase ItblProdutoBase.GetBusiness()
        {
            return GetBusiness();
        }

        ProdutoBusinessBase ItblProduto.GetBusiness()
        {
            return GetBusiness();
        }

        decimal ItblProdutoBase.PrecoBaseComIva
        {
            get { return PrecoComIva; }
        }

        string ItblProduto.IvaMotivo
        {
            get { return Iva == null ? "" : Iva.Motivo; }
        }

        string ItblProduto.IvaMotivoCodigo
        {
            get { return Iva == null ? "" : Iva.MotivoCodigo; }
        }

        double ItblProduto.GetDescontoByUtilizador(ItblUtilizador u)
        {
            return GetDescontoByUtilizador(u as Utilizador);
        }

        List<double> ItblProduto.GetDescontosByUtilizador(ItblUtilizador ut)
        {
            return GetDescontosByUtilizador(ut as Utilizador);
        }

        decimal ItblProduto.GetPrecoByEscalao(ItblEscaloes escalao)
        {
            return GetBusiness().GetPrecoByEscalao(escalao);
        }

        /// <summary>
        /// O preço do produto para a classe de utilizadores (tblProdutoPrecoCategoria, tipo Classe), sem e com o IVA
        /// da sua taxa; sem ele, o preço de escalão dado (null se nenhum).
        /// </summary>
        PrecoProduto ItblProduto.GetPrecoCategoria(long classeid, PrecoProduto precoEscalao)
        {
            if (classeid == 0) return precoEscalao;
            ProdutoPrecoCategoriaList l = new ProdutoPrecoCategoriaList(Database);
            l.SelectRowByProduto(ProdutoID);
            ProdutoPrecoCategoria c = l.Find(x => x.Tipo == ProdutoPrecoCategoriaTipos.Classe && x.refUtilizadorClasse == classeid);
            if (c == null) return precoEscalao;
            return new PrecoProduto(c.Preco, 0, c.IVAIncluido ? c.Preco : Math.Round(c.Preco * (1 + (decimal)c.Taxa), 2), 0);
        }

        ItblProdutoEscalaoList ItblProduto.GetProdutoEscalaoList()
        {
            return Precos;
        }

        ItblBusProdutoDescontoList ItblProduto.IDescontos
        {
            get
            {
                BusProdutoDescontoList l = new BusProdutoDescontoList(Database);
                l.SelectRowByProduto(ProdutoID);
                return l;
            }
        }

        private ProdutoPeriodoList _ProdutoPeriodos;

        /// <summary>Os períodos de venda do produto (tblBusProdutoPeriodo).</summary>
        ItblBusProdutoPeriodoList ItblProduto.ProdutoPeriodos
        {
            get
            {
                if (_ProdutoPeriodos == null)
                {
                    _ProdutoPeriodos = new ProdutoPeriodoList(Database);
                    if (ProdutoID != 0) _ProdutoPeriodos.SelectByProduto(this);
                }
                return _ProdutoPeriodos;
            }
            set { _ProdutoPeriodos = (ProdutoPeriodoList)value; }
        }

        ItblProdutoCompostoList ItblProdutoBase.GetComponentesList()
        {
            ProdutoCompostoList l = new ProdutoCompostoList(Database);
            l.SelectRowByProduto(ProdutoID);
            return l;
        }

        /// <summary>O stock no armazém do posto.</summary>
        double ItblProdutoBase.GetStock(IComputerBase posto)
        {
            return GetStockByArmazem(posto == null ? 0 : posto.refArmazem);
        }

        /// <summary>O stock no armazém deste posto (não há cache de stock: lido dos movimentos).</summary>
        double ItblProdutoBase.GetCachedStock()
        {
            return StockDisplay;
        }

        /// <summary>
        /// O produto vende-se agora: não tem agendas, ou uma delas abrange a hora corrente.
        /// </summary>
        bool ItblProdutoBase.AgendaPermited()
        {
            ProdutoAgendaList l = ProdutoAgendaList.GetByProduto(this);
            return l.Count == 0 || l.Exists(a => a.Abrange(Sige3AppBase.Now));
        }

        // Sem classe do programa que os dê: a bilhética (ItblProdutoBilhetica, os intervalos de acesso), a tabela de
        // preços pós-pagos de parque (ItblProdutoParquePosList.GetPreco), o custo dos suplementos de um utilizador e a
        // escolha de um desconto único.

        double ItblProdutoBase.GetCachedStockBilhetes(long IntervaloID, long localid)
        {
            throw new NotSupportedException("Produto: sem bilhética (ItblProdutoBilhetica)");
        }

        double ItblProdutoBase.GetStockDia()
        {
            throw new NotSupportedException("Produto: sem bilhética (ItblProdutoBilhetica)");
        }

        double ItblProdutoBase.GetCachedStockDia()
        {
            throw new NotSupportedException("Produto: sem bilhética (ItblProdutoBilhetica)");
        }

        ItblProdutoParquePosList ItblProduto.GetProdutoParquePosList()
        {
            throw new NotSupportedException("ProdutoParquePosList não implementa ItblProdutoParquePosList");
        }

        decimal ItblProduto.GetCustoSuplemento(ItblUtilizador user)
        {
            throw new NotSupportedException("Produto: sem custo de suplementos por utilizador");
        }

        bool ItblProduto.IsDescontoUnico()
        {
            throw new NotSupportedException("Produto: sem a escolha de desconto único");
        }

        /// <summary>
        /// Os grupos a que o produto pertence.
        /// </summary>
        public ProdutoGrupoList Grupos
        {
            get
            {
                ProdutoGrupoList l = new ProdutoGrupoList(Database);
                if (ProdutoID != 0) l.SelectRowByProduto(ProdutoID);
                return l;
            }
        }

        /// <summary>
        /// Põe o produto no grupo; a ligação grava-se com o produto (já, se o produto já está gravado).
        /// </summary>
        public void AddToGroup(long refProdutoGrupo)
        {
            if (refProdutoGrupo == 0 || _GruposPorGravar.Contains(refProdutoGrupo)) return;
            _GruposPorGravar.Add(refProdutoGrupo);
            if (ProdutoID != 0) GravarGrupos();
        }

        private void GravarGrupos()
        {
            ProdutoGrupoList actuais = Grupos;
            foreach (long g in _GruposPorGravar)
            {
                if (actuais.Contains(g)) continue;
                ProdutoGrupos pg = new ProdutoGrupos(Database);
                pg.refProduto = ProdutoID;
                pg.refProdutoGrupo = g;
                pg.Insert();
            }
            _GruposPorGravar.Clear();
        }

        public override long Insert()
        {
            long id = base.Insert();
            if (id != 0) GravarGrupos();
            return id;
        }

        public override bool Update()
        {
            bool ok = base.Update();
            if (ok) GravarGrupos();
            return ok;
        }
    }
}
