using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    [Serializable]
    public class POSPaginaProdutoList : tblPOSPaginaProdutoList<POSPaginaProduto>
    {
        public POSPaginaProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os produtos da página, pela ordem.
        /// </summary>
        public void SelectByPOSPagina(POSPagina pagina)
        {
            SelectRowByPOSPagina(pagina == null ? 0 : pagina.ID);
        }

        /// <summary>
        /// As colocações do produto nas páginas do POS.
        /// </summary>
        public void SelectByPOSProduto(Produto produto)
        {
            SelectRowByProduto(produto == null ? 0 : produto.ID);
        }
    }
}
