using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Evento de uma sessão de dinheiro: notas e moedas entradas e o valor (negativo quando é troco devolvido).
    /// </summary>
    [Serializable]
    public class MoneySessionEvent : tblMoneySessionEvent
    {
        public MoneySessionEvent() : base(Sige3AppBase.Database)
        {
        }

        public MoneySessionEvent(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MoneySessionEventList(Database);
        }
    }
}
