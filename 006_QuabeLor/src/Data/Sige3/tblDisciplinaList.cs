/*
 * Builds typed lists of tblDisciplina rows: each item is made by CreateItem and bound to the
 * list's database, and SelectByExternalID and SelectByTurma fill the list by handing LoadFromSP a
 * procedure name and one argument.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDisciplina (procedimentos tblDisciplina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDisciplinaList<T> : DBEntityListBase<T, Sige3Database> where T : tblDisciplina, new()
    {
        public tblDisciplinaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByExternalID(string ExternalID)
        {
            LoadFromSP("tblDisciplina_SelectByExternalID", ExternalID);
        }

        public void SelectByTurma(long refTurma)
        {
            LoadFromSP("tblDisciplina_SelectByTurma", refTurma);
        }
    }
}
