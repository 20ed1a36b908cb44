/*
 * Typed list of segPerfilUtilizador rows. CreateItem creates each element with its parameterless
 * constructor and then attaches the list's database with CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de segPerfilUtilizador (procedimentos segPerfilUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class segPerfilUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : segPerfilUtilizador, new()
    {
        public segPerfilUtilizadorList(Sige3Database database) : base(database)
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
