/*
 * List of SMSProcessamento rows bound to a given database; the base list calls CreateItem to make
 * each item, built bare and then attached through CreateDatabase.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.SMSProcessamentos
{
    [Serializable]
    public class SMSProcessamentoList : DBEntityListBase<SMSProcessamento, Sige3Database>
    {
        public SMSProcessamentoList(Sige3Database database) : base(database)
        {
        }

        protected override SMSProcessamento CreateItem(Sige3Database database)
        {
            SMSProcessamento item = new SMSProcessamento();
            item.CreateDatabase(database);
            return item;
        }
    }
}
