/*
 * A fixed product of a menu dish, plus its typed list. Produto is fetched by refProduto through
 * Produto.GetByID on each read. ProdutoCodigo and ProdutoNome build on it and return an empty
 * string when there is no product.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um produto fixo de um prato (Tipo) de um menu.
    /// </summary>
    [Serializable]
    public class MenuComponente : tblMenuComponente
    {
        public MenuComponente() : base(Sige3AppBase.Database)
        {
        }

        public MenuComponente(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuComponenteList(Database);
        }

        public Produto Produto
        {
            // refProduto 0 means no product and returns null without a lookup.
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public string ProdutoCodigo
        {
            // Produto is read once into a local so the lookup runs once instead of twice.
            get { var p = Produto; return p == null ? "" : p.Codigo; }
        }

        public string ProdutoNome
        {
            get { var p = Produto; return p == null ? "" : p.Descricao; }
        }
    }

    /// <summary>
    /// Lista dos produtos fixos de um menu.
    /// </summary>
    [Serializable]
    public class MenuComponenteList : tblMenuComponenteList<MenuComponente>
    {
        public MenuComponenteList() : base(Sige3AppBase.Database)
        {
        }

        public MenuComponenteList(Sige3Database database) : base(database)
        {
        }
    }
}
