/*
 * List of a user's additional time-based rules, loaded either by user or by access rule.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Lista de AcessoTimeUtilizador.
    /// </summary>
    [Serializable]
    public class AcessoTimeUtilizadorList : tblAcessoTimeUtilizadorList<AcessoTimeUtilizador>
    {
        public AcessoTimeUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public AcessoTimeUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As regras adicionais do utilizador, pela ordem.
        /// </summary>
        public static AcessoTimeUtilizadorList GetByUser(Utilizador user)
        {
            // The list is built on the default database. user must not be null, since its ID is
            // read straight away.
            var l = new AcessoTimeUtilizadorList();
            l.SelectByUtilizador(user.ID);
            return l;
        }

        public void SelectRowByAcessoRegra(long AcessoRegraID)
        {
            // Loads the entries that refer to the given access rule, the reverse direction of
            // GetByUser.
            LoadFromSP("tblAcessoTimeUtilizador_SelectRowByAcessoRegra", AcessoRegraID);
        }
    }
}
