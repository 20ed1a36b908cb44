/*
 * Typed list of tblProcessamento rows over a Sige3Database. Each element comes from CreateItem,
 * which constructs T and hands it the same database the list received.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProcessamento (procedimentos tblProcessamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProcessamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProcessamento, new()
    {
        public tblProcessamentoList(Sige3Database database) : base(database)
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
