using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    /// <summary>
    /// Lista dos produtos de uma máquina de vending.
    /// </summary>
    [Serializable]
    public class VendingProdutoList : tblVendingProdutoList<VendingProduto>
    {
        public VendingProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public VendingProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A posição do produto com o código dado (-1 sem nenhum).
        /// </summary>
        public int IndexOfCodigo(string codigo)
        {
            return FindIndex(p => p.Codigo == codigo);
        }
    }
}
