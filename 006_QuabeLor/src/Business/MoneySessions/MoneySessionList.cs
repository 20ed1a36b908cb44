/*
 * A typed list of MoneySession rows, with a helper that loads the sessions of one user.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    [Serializable]
    public class MoneySessionList : tblMoneySessionList<MoneySession>
    {
        public MoneySessionList() : base(Sige3AppBase.Database)
        {
        }

        public MoneySessionList(Sige3Database database) : base(database)
        {
        }

        public static MoneySessionList GetByUser(Utilizador user)
        {
            MoneySessionList l = new MoneySessionList(Sige3AppBase.Database);
            // A null user returns an empty list without querying. Otherwise the rows are loaded by
            // the user's ID.
            if (user != null) l.SelectRowByUtilizador(user.ID);
            return l;
        }
    }
}
