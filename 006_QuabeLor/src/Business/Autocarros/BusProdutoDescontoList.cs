/*
 * Typed list of pass discounts, also exposed through ItblBusProdutoDescontoList, with a factory
 * that loads the discounts of one product.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    [Serializable]
    public class BusProdutoDescontoList : tblBusProdutoDescontoList<BusProdutoDesconto>, ItblBusProdutoDescontoList
    {
        public BusProdutoDescontoList() : base(Sige3AppBase.Database)
        {
        }

        public BusProdutoDescontoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os descontos do passe.
        /// </summary>
        public static BusProdutoDescontoList GetByProduto(IDBEntityBase produto)
        {
            var list = new BusProdutoDescontoList(Sige3AppBase.Database);
            // Only the product's ID is read, so any IDBEntityBase works; null is sent as 0.
            list.SelectRowByProduto(produto == null ? 0 : produto.ID);
            return list;
        }
    }
}
