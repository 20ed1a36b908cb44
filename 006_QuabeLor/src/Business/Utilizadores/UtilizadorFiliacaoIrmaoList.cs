/*
 * Typed list of sibling links between users, with a per-user loader.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de UtilizadorFiliacaoIrmao.
    /// </summary>
    [Serializable]
    public class UtilizadorFiliacaoIrmaoList : tblUtilizadorFiliacaoIrmaoList<UtilizadorFiliacaoIrmao>
    {
        public UtilizadorFiliacaoIrmaoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorFiliacaoIrmaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uses the parameterless constructor, and so the shared application database. user must
        /// not be null.
        /// </summary>
        public static UtilizadorFiliacaoIrmaoList GetByUser(Utilizador user)
        {
            var l = new UtilizadorFiliacaoIrmaoList();
            l.SelectByUtilizador(user.ID);
            return l;
        }
    }
}
