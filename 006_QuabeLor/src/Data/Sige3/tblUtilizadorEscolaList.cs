/*
 * Typed list of tblUtilizadorEscola records. It only supplies CreateItem, which builds each
 * element with new T() and passes it the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorEscola (procedimentos tblUtilizadorEscola_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorEscolaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorEscola, new()
    {
        public tblUtilizadorEscolaList(Sige3Database database) : base(database)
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
