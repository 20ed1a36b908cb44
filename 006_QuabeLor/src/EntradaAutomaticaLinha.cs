/*
 * Entity for one product line of an automatic entry, with its list type; the product is looked up
 * from its reference when asked for.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor
{
    /// <summary>
    /// Um produto e a quantidade que uma entrada de produtos automática dá.
    /// </summary>
    [Serializable]
    public class EntradaAutomaticaLinha : tblEntradaAutomaticaLinha
    {
        public EntradaAutomaticaLinha() : base(Sige3AppBase.Database)
        {
        }

        public EntradaAutomaticaLinha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntradaAutomaticaLinhaList(Database);
        }

        public Produto Produto
        {
            // Looked up through Produto.GetByID on every read, with nothing cached. Null when no
            // product is set.
            get { return refProduto == 0 ? null : Produto.GetByID(Database, refProduto); }
        }
    }

    [Serializable]
    public class EntradaAutomaticaLinhaList : tblEntradaAutomaticaLinhaList<EntradaAutomaticaLinha>
    {
        public EntradaAutomaticaLinhaList() : base(Sige3AppBase.Database)
        {
        }

        public EntradaAutomaticaLinhaList(Sige3Database database) : base(database)
        {
        }
    }
}
