using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Uma excepção à restrição de pré-venda de um menu: um escalão, um grupo ou uma classe de utilizadores.
    /// </summary>
    [Serializable]
    public class MenuRestricoes : tblMenuRestricoes
    {
        public MenuRestricoes() : base(Sige3AppBase.Database)
        {
        }

        public MenuRestricoes(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MenuRestricoesList(Database);
        }

        /// <summary>
        /// O tipo da excepção, pela referência preenchida.
        /// </summary>
        public RestricoesPreVendaTipos Tipo
        {
            get
            {
                if (refUtilizadorGrupo != 0) return RestricoesPreVendaTipos.Grupo;
                if (refClasseUtilizador != 0) return RestricoesPreVendaTipos.Classe;
                return RestricoesPreVendaTipos.Escalao;
            }
        }

        /// <summary>
        /// O nome do escalão, grupo ou classe da excepção.
        /// </summary>
        public string Nome
        {
            get
            {
                switch (Tipo)
                {
                    case RestricoesPreVendaTipos.Grupo:
                        var g = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo(Database);
                        return g.Select(refUtilizadorGrupo) ? g.Nome : "";
                    case RestricoesPreVendaTipos.Classe:
                        var c = new QuabeLor.Business.Utilizadores.UtilizadorClasse(Database);
                        return c.Select(refClasseUtilizador) ? c.Nome : "";
                    default:
                        var e = new QuabeLor.Business.Escaloes.dbEscalao(Database);
                        return refEscalao != 0 && e.Select(refEscalao) ? e.Nome : "";
                }
            }
        }
    }

    /// <summary>
    /// Lista das excepções à restrição de pré-venda de menus.
    /// </summary>
    [Serializable]
    public class MenuRestricoesList : tblMenuRestricoesList<MenuRestricoes>
    {
        public MenuRestricoesList() : base(Sige3AppBase.Database)
        {
        }

        public MenuRestricoesList(Sige3Database database) : base(database)
        {
        }

        public static MenuRestricoesList GetByMenu(long refMenu)
        {
            MenuRestricoesList l = new MenuRestricoesList(Sige3AppBase.Database);
            l.SelectByMenu(refMenu);
            return l;
        }
    }
}
