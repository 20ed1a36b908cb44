using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Business.Produtos.PlanoProfiles;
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
    public class Produto : tblProduto
    {
        private Iva _Iva;
        private readonly List<long> _GruposPorGravar = new List<long>();

        public Produto() : base(Sige3AppBase.Database)
        {
        }

        public Produto(Sige3Database database) : base(database)
        {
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

        public PlanoProfile PlanoProfile
        {
            get { return refProdutoPlanoProfile == 0 ? null : PlanoProfile.GetByID(refProdutoPlanoProfile); }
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
        /// Os descontos do produto que se aplicam ao utilizador (fracções).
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
