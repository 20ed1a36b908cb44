/*
 * Typed list of user suspensions, with a loader for one user's rows.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Suspensoes
{
    /// <summary>
    /// Lista de suspensões de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorSuspensaoList : tblUtilizadorSuspensaoList<UtilizadorSuspensao>
    {
        public UtilizadorSuspensaoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSuspensaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Reads from the shared application database. utilizador must not be null.
        /// </summary>
        public static UtilizadorSuspensaoList GetByUser(Utilizador utilizador)
        {
            UtilizadorSuspensaoList list = new UtilizadorSuspensaoList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }
    }
}
