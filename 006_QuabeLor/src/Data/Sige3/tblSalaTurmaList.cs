/*
 * Generic list of tblSalaTurma rows whose SelectRowBySala calls LoadFromSP with procedure
 * tblSalaTurma_SelectRowBySala and the given Sala value.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSalaTurma (procedimentos tblSalaTurma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSalaTurmaList<T> : DBEntityListBase<T, Sige3Database> where T : tblSalaTurma, new()
    {
        public tblSalaTurmaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Each new row gets the list's database before it is returned.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowBySala(long Sala)
        {
            LoadFromSP("tblSalaTurma_SelectRowBySala", Sala);
        }
    }
}
