/*
 * A typed list of MoneySessionEvent rows. The parameterless constructor binds it to the
 * application-wide database, while the other uses the database passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    [Serializable]
    public class MoneySessionEventList : tblMoneySessionEventList<MoneySessionEvent>
    {
        public MoneySessionEventList() : base(Sige3AppBase.Database)
        {
        }

        public MoneySessionEventList(Sige3Database database) : base(database)
        {
        }
    }
}
