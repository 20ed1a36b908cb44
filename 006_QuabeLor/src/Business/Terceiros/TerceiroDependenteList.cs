/*
 * Lists the third parties a user depends on, read from the Sige3 database, with a static lookup
 * that fills a new list from a user's ID.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Lista de TerceiroDependente.
    /// </summary>
    [Serializable]
    public class TerceiroDependenteList : tblTerceiroDependenteList<TerceiroDependente>
    {
        /// <summary>
        /// Uses the application-wide database.
        /// </summary>
        public TerceiroDependenteList() : base(Sige3AppBase.Database)
        {
        }

        public TerceiroDependenteList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os terceiros de que o utilizador é dependente.
        /// </summary>
        public static TerceiroDependenteList GetByUser(Utilizador user)
        {
            var l = new TerceiroDependenteList();
            // user must not be null, since its ID is read directly.
            l.SelectByUtilizador(user.ID);
            return l;
        }
    }
}
