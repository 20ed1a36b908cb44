/*
 * Holds a collection of tblLavandariaMaquina rows and can load only those for one refLavandaria.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLavandariaMaquina (procedimentos tblLavandariaMaquina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLavandariaMaquinaList<T> : DBEntityListBase<T, Sige3Database> where T : tblLavandariaMaquina, new()
    {
        public tblLavandariaMaquinaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByLavandaria(long refLavandaria)
        {
            // LoadFromSP runs the named procedure with refLavandaria as its only argument. The
            // name must match the procedure in the database.
            LoadFromSP("tblLavandariaMaquina_SelectRowByLavandaria", refLavandaria);
        }
    }
}
