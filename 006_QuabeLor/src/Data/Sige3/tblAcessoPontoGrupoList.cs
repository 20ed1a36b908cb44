/*
 * Loads lists of tblAcessoPontoGrupo entities. Each item is created with a concrete T's
 * parameterless constructor and handed the same Sige3Database the list was built with.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPontoGrupo (procedimentos tblAcessoPontoGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoPontoGrupo, new()
    {
        public tblAcessoPontoGrupoList(Sige3Database database) : base(database)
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
