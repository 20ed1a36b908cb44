/*
 * Typed list of tblBPerfilHorario entities. CreateItem builds each T with its parameterless
 * constructor and binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBPerfilHorario (procedimentos tblBPerfilHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBPerfilHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblBPerfilHorario, new()
    {
        public tblBPerfilHorarioList(Sige3Database database) : base(database)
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
