using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um desconto de pré-venda de um menu para um escalão e uma classe; TipoDesconto 1 é um valor, 2 uma percentagem.
    /// </summary>
    [Serializable]
    public class MenuDescontoPreVenda : tblMenuDescontoPreVenda
    {
        public MenuDescontoPreVenda() : base(Sige3AppBase.Database)
        {
        }

        public MenuDescontoPreVenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuDescontoPreVendaList(Database);
        }

        /// <summary>
        /// O menu do desconto (refMenu), ou null (também enquanto o menu não foi gravado).
        /// </summary>
        public Menu Menu
        {
            get { var m = new Menu(Database); return refMenu != 0 && m.Select(refMenu) ? m : null; }
        }

        public string TipoDescontoNome
        {
            get { return TipoDesconto == 1 ? QuabeLor.Strings.MioResources.Valor : QuabeLor.Strings.MioResources.Percentagem; }
        }

        public string EscalaoNome
        {
            get
            {
                var e = new QuabeLor.Business.Escaloes.dbEscalao(Database);
                return refEscalao != 0 && e.Select(refEscalao) ? e.Nome : "";
            }
        }

        public string ClasseNome
        {
            get
            {
                var c = new QuabeLor.Business.Utilizadores.UtilizadorClasse(Database);
                return refClasse != 0 && c.Select(refClasse) ? c.Nome : "";
            }
        }
    }

    /// <summary>
    /// Lista dos descontos de pré-venda de menus.
    /// </summary>
    [Serializable]
    public class MenuDescontoPreVendaList : tblMenuDescontoPreVendaList<MenuDescontoPreVenda>
    {
        public MenuDescontoPreVendaList() : base(Sige3AppBase.Database)
        {
        }

        public MenuDescontoPreVendaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os descontos de pré-venda do menu.
        /// </summary>
        public static MenuDescontoPreVendaList GetDesconto(long refMenu)
        {
            MenuDescontoPreVendaList l = new MenuDescontoPreVendaList(Sige3AppBase.Database);
            l.SelectByMenu(refMenu);
            return l;
        }
    }
}
