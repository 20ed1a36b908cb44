/*
 * Generic list of tblRefeitorio rows that also implements the business-layer interface
 * ItblRefeitorioList. CreateItem builds each element with new T() and hands it the database before
 * returning it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeitorio (procedimentos tblRefeitorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeitorioList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Refeicoes.ItblRefeitorioList where T : tblRefeitorio, new()
    {
        public tblRefeitorioList(Sige3Database database) : base(database)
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
