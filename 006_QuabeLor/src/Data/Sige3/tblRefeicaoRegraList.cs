/*
 * Typed list of meal rule rows over a Sige3Database. Each element is made with new() and handed
 * the list's database before it is returned.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoRegra (procedimentos tblRefeicaoRegra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoRegraList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoRegra, new()
    {
        public tblRefeicaoRegraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
