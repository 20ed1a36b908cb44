/*
 * List of per-user access rules. They can be loaded by a static factory into a new list or into an
 * existing list; both skip the query when the user is null.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraUtilizadorList : tblAcessoRegraUtilizadorList<AcessoRegraUtilizador>
    {
        public AcessoRegraUtilizadorList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public static AcessoRegraUtilizadorList GetByUser(Utilizador u)
        {
            // This always uses the default database, whatever database the user was loaded from.
            var list = new AcessoRegraUtilizadorList(Sige3AppBase.Database);
            if (u != null) list.SelectRowByUtilizador(u.ID);
            return list;
        }

        /// <summary>
        /// As regras do utilizador dado (nenhuma sem utilizador).
        /// </summary>
        public void SelectByUtilizador(Utilizador u)
        {
            // A null user leaves the current contents untouched, so a list that is already filled
            // keeps its old rows.
            if (u != null) SelectRowByUtilizador(u.ID);
        }
    }
}
