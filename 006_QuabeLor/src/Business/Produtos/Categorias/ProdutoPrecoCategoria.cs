using System;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Categorias
{
    /// <summary>
    /// Preço (com a sua taxa de IVA e multa) de um produto para uma classe de utilizadores ou numa tabela de preços.
    /// </summary>
    [Serializable]
    public class ProdutoPrecoCategoria : tblProdutoPrecoCategoria
    {
        public ProdutoPrecoCategoria() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoPrecoCategoria(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoPrecoCategoriaList(Database);
        }

        public new ProdutoPrecoCategoriaTipos Tipo
        {
            get { return (ProdutoPrecoCategoriaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// O nome da classe de utilizadores ou da tabela de preços, conforme o tipo.
        /// </summary>
        public string Nome
        {
            get
            {
                if (Tipo == ProdutoPrecoCategoriaTipos.Classe)
                {
                    UtilizadorClasse c = new UtilizadorClasse(Database);
                    return refUtilizadorClasse != 0 && c.Select(refUtilizadorClasse) ? c.DisplayName : "";
                }
                TabelaPreco t = new TabelaPreco(Database);
                return refTabelaPreco != 0 && t.Select(refTabelaPreco) ? t.Nome : "";
            }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }

        /// <summary>
        /// A taxa de IVA do preço (fracção), 0 sem taxa.
        /// </summary>
        public double Taxa
        {
            get
            {
                Iva iva = new Iva(Database);
                return refTaxaIVA != 0 && iva.Select(refTaxaIVA) ? iva.Taxa : 0;
            }
        }
    }
}
