/*
 * Lists tblHabilitacaoAcademica-derived items from the Sige3 database and adds no query of its
 * own. CreateItem builds each item with new() and binds it to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHabilitacaoAcademica (procedimentos tblHabilitacaoAcademica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHabilitacaoAcademicaList<T> : DBEntityListBase<T, Sige3Database> where T : tblHabilitacaoAcademica, new()
    {
        public tblHabilitacaoAcademicaList(Sige3Database database) : base(database)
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
