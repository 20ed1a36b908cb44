/*
 * Holds a list of tblNotasPerfilPeriodo items. Each is built with new T(), allowed by the new()
 * constraint, and given the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblNotasPerfilPeriodo (procedimentos tblNotasPerfilPeriodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblNotasPerfilPeriodoList<T> : DBEntityListBase<T, Sige3Database> where T : tblNotasPerfilPeriodo, new()
    {
        public tblNotasPerfilPeriodoList(Sige3Database database) : base(database)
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
