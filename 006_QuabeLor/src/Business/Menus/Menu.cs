using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um menu do refeitório: o produto que o vende, os produtos fixos de cada prato (MenuComponente) e se cada prato
    /// é obrigatório, e se a pré-venda tem restrições (MenuRestricoes) e descontos (MenuDescontoPreVenda).
    /// </summary>
    [Serializable]
    public class Menu : tblMenu
    {
        public Menu() : base(Sige3AppBase.Database)
        {
        }

        public Menu(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuList(Database);
        }

        /// <summary>
        /// A descrição do produto do menu (o menu não tem nome próprio).
        /// </summary>
        public override string DisplayName
        {
            get { var p = Produto; return p == null ? ID.ToString() : p.Descricao; }
        }

        public static Menu GetByID(long id)
        {
            Menu m = new Menu(Sige3AppBase.Database);
            return id != 0 && m.Select(id) ? m : null;
        }

        /// <summary>
        /// O produto que vende o menu (refProduto), ou null.
        /// </summary>
        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        /// <summary>
        /// Os produtos fixos do menu num prato (lidos de novo em cada chamada).
        /// </summary>
        public MenuComponenteList GetComponentes(MenuComponenteTipos tipo)
        {
            MenuComponenteList l = new MenuComponenteList(Database);
            if (ID != 0) l.SelectByMenuTipo(ID, (int)tipo);
            return l;
        }

        /// <summary>
        /// Os produtos fixos do menu no prato passam a ser estes: os que faltam são gravados, os que sobram apagados.
        /// </summary>
        public void SetComponentes(MenuComponenteTipos tipo, System.Collections.Generic.List<long> produtos)
        {
            MenuComponenteList actuais = GetComponentes(tipo);
            foreach (MenuComponente c in actuais)
                if (!produtos.Contains(c.refProduto)) c.Delete();
            foreach (long refProduto in produtos)
                if (!actuais.Exists(c => c.refProduto == refProduto))
                    new MenuComponente(Database) { refMenu = ID, refProduto = refProduto, Tipo = (int)tipo }.Insert();
        }

        public MenuComponenteList ForcedPratos { get { return GetComponentes(MenuComponenteTipos.Prato); } }
        public MenuComponenteList ForcedSopas { get { return GetComponentes(MenuComponenteTipos.Sopa); } }
        public MenuComponenteList ForcedBebidas { get { return GetComponentes(MenuComponenteTipos.Bebida); } }
        public MenuComponenteList ForcedSobremesas { get { return GetComponentes(MenuComponenteTipos.Sobremesa); } }
        public MenuComponenteList ForcedOutros { get { return GetComponentes(MenuComponenteTipos.Outro); } }
    }

    /// <summary>
    /// Lista de menus.
    /// </summary>
    [Serializable]
    public class MenuList : tblMenuList<Menu>
    {
        public MenuList() : base(Sige3AppBase.Database)
        {
        }

        public MenuList(Sige3Database database) : base(database)
        {
        }

        public static MenuList GetAll(Sige3Database database)
        {
            MenuList l = new MenuList(database);
            l.SelectAll();
            return l;
        }
    }
}
