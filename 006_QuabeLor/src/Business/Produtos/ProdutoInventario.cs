using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Um produto com o seu stock numa data (linha do ficheiro de inventário). Só de leitura: o ProdutoInventarioList
    /// preenche stock e põe em PrecoCusto o valor desse stock.
    /// </summary>
    [Serializable]
    public class ProdutoInventario : Produto
    {
        public ProdutoInventario() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoInventario(Sige3Database database) : base(database)
        {
        }

        public double stock { get; set; }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// O código de barras (EAN) e, sem ele, o código do produto.
        /// </summary>
        public string CodigoProduto
        {
            get { return string.IsNullOrEmpty(EAN) ? Codigo : EAN; }
        }
    }
}
