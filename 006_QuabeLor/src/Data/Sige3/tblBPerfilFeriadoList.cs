/*
 * Typed list of tblBPerfilFeriado entities over a Sige3Database. CreateItem creates each T and
 * hands it the database the list was built with.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBPerfilFeriado (procedimentos tblBPerfilFeriado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBPerfilFeriadoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBPerfilFeriado, new()
    {
        public tblBPerfilFeriadoList(Sige3Database database) : base(database)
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
