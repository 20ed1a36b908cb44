/*
 * Line of a suspended sale that loads its product and its parent sale lazily. Each object is
 * cached in a private field and checked against the current reference id, so a changed reference
 * is noticed on the next read. A failed lookup is not cached.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Um produto (Quant de refProduto, com o nome NomeProduto) de uma venda suspensa.
    /// </summary>
    [Serializable]
    public class VendaSuspensaLinha : tblVendaSuspensaLinha
    {
        /// <summary>
        /// Per-instance caches; each one is replaced whenever its ID differs from the reference
        /// field. For example, setting refProduto from 7 to 9 makes the next Produto read select
        /// product 9.
        /// </summary>
        private Produto _Produto;
        private VendaSuspensa _VendaSuspensa;

        public VendaSuspensaLinha() : base(Sige3AppBase.Database)
        {
        }

        public VendaSuspensaLinha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendaSuspensaLinhaList(Database);
        }

        public Produto Produto
        {
            get
            {
                // A reference of 0 means no product and returns null without a query.
                if (refProduto == 0) return null;
                if (_Produto == null || _Produto.ID != refProduto)
                {
                    _Produto = new Produto(Database);
                    // A failed select leaves the cache null, so the next read tries the query
                    // again.
                    if (!_Produto.Select(refProduto)) _Produto = null;
                }
                return _Produto;
            }
        }

        public VendaSuspensa VendaSuspensa
        {
            get
            {
                // Runs the select for any refVendaSuspensa value; as with Produto, a failed select
                // caches null and the next read queries again.
                if (_VendaSuspensa == null || _VendaSuspensa.ID != refVendaSuspensa)
                {
                    _VendaSuspensa = new VendaSuspensa(Database);
                    if (!_VendaSuspensa.Select(refVendaSuspensa)) _VendaSuspensa = null;
                }
                return _VendaSuspensa;
            }
        }
    }
}
