/*
 * Generic list of tblRegistoAtendimento rows. It adds no select methods; CreateItem just builds
 * each element with new T() and passes it the database the list received.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRegistoAtendimento (procedimentos tblRegistoAtendimento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRegistoAtendimentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRegistoAtendimento, new()
    {
        public tblRegistoAtendimentoList(Sige3Database database) : base(database)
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
