using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Books
{
    /// <summary>
    /// Encomenda de um utilizador: o produto, o período (início, fim) e se está disponível para entregar.
    /// </summary>
    [Serializable]
    public class EncomendaUt : tblEncomendaUt
    {
        public EncomendaUt() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaUt(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EncomendaUtList(Database);
        }

        public string ProdutoNome
        {
            get
            {
                var p = refProduto == 0 ? null : Produto.GetByID(refProduto);
                return p == null ? "" : p.Descricao;
            }
        }
    }
}
