/*
 * Typed list of tblChuveiroPrograma items tied to one Sige3Database. Each item is built with T's
 * parameterless constructor and then given the list's database through CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChuveiroPrograma (procedimentos tblChuveiroPrograma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChuveiroProgramaList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveiroPrograma, new()
    {
        public tblChuveiroProgramaList(Sige3Database database) : base(database)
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
