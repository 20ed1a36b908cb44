using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    /// <summary>
    /// Um produto de uma máquina de vending: o código que a máquina envia, o nome e o produto vendido.
    /// </summary>
    [Serializable]
    public class VendingProduto : tblVendingProduto
    {
        public VendingProduto() : base(Sige3AppBase.Database)
        {
        }

        public VendingProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendingProdutoList(Database);
        }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
            set { refProduto = value == null ? 0 : value.ID; }
        }
    }
}
