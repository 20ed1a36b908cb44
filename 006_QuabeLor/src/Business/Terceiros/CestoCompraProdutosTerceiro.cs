using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Linha do cesto de compras de um terceiro (cliente): produto ou texto, quantidade e preço, por facturar até ser facturada (refFactura).
    /// </summary>
    [Serializable]
    public class CestoCompraProdutosTerceiro : tblCestoCompraProdutosTerceiro
    {
        public CestoCompraProdutosTerceiro() : base(Sige3AppBase.Database)
        {
        }

        public CestoCompraProdutosTerceiro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CestoCompraProdutosTerceiroList(Database);
        }

        /// <summary>
        /// O produto da linha (null numa linha de texto).
        /// </summary>
        public QuabeLor.Business.Produtos.Produto Produto
        {
            get
            {
                QuabeLor.Business.Produtos.Produto p = new QuabeLor.Business.Produtos.Produto(Database);
                return refProduto != 0 && p.Select(refProduto) ? p : null;
            }
        }
    }
}
