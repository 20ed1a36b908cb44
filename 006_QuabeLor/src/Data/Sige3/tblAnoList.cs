/*
 * Generic list of tblAno entities; CreateItem builds each T and binds it to the list's database,
 * and SelectRowByNome loads through LoadFromSP by name.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAno (procedimentos tblAno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAnoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAno, new()
    {
        public tblAnoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByNome(string Nome)
        {
            // Nome is passed unchanged, null included.
            LoadFromSP("tblAno_SelectRowByNome", Nome);
        }
    }
}
