/*
 * Typed list of segPerfil rows. CreateItem makes each element with new T() and then hands it the
 * list's database through CreateDatabase before it is filled.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de segPerfil (procedimentos segPerfil_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class segPerfilList<T> : DBEntityListBase<T, Sige3Database> where T : segPerfil, new()
    {
        public segPerfilList(Sige3Database database) : base(database)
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
