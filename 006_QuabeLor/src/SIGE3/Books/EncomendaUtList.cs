/*
 * List of EncomendaUt rows. GetByUser builds it on Sige3AppBase.Database, not on the user's
 * database, and fills it through SelectByUtilizador with the user's ID.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Books
{
    /// <summary>
    /// Lista de EncomendaUt.
    /// </summary>
    [Serializable]
    public class EncomendaUtList : tblEncomendaUtList<EncomendaUt>
    {
        public EncomendaUtList() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaUtList(Sige3Database database) : base(database)
        {
        }

        public static EncomendaUtList GetByUser(Utilizador user)
        {
            var l = new EncomendaUtList();
            l.SelectByUtilizador(user.ID);
            return l;
        }
    }
}
