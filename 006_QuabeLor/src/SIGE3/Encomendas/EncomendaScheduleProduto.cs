/*
 * A schedule product row whose lists are created on the row's own database. ProdutoNome, which
 * also serves as DisplayName, looks the product up by refProduto on every read. It gives "" when
 * the reference is 0, skipping the lookup, or when no product is found.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    /// <summary>
    /// Um produto de uma agenda de encomendas.
    /// </summary>
    [Serializable]
    public class EncomendaScheduleProduto : tblEncomendaScheduleProduto
    {
        public EncomendaScheduleProduto() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaScheduleProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EncomendaScheduleProdutoList(Database);
        }

        public string ProdutoNome
        {
            get { Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto); return p == null ? "" : p.Descricao; }
        }

        public override string DisplayName
        {
            get { return ProdutoNome; }
        }
    }
}
