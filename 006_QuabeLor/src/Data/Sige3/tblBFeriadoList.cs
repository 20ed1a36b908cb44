/*
 * Typed list of tblBFeriado entities bound to a Sige3Database, with a factory for its elements and
 * a load filtered by refPerfilFeriado.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBFeriado (procedimentos tblBFeriado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBFeriadoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBFeriado, new()
    {
        public tblBFeriadoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Created through the new() constraint, then given this list's database via
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPerfilFeriado(long PerfilFeriadoID)
        {
            // Loads through stored procedure tblBFeriado_SelectRowByPerfilFeriado, with
            // PerfilFeriadoID as its only argument.
            LoadFromSP("tblBFeriado_SelectRowByPerfilFeriado", PerfilFeriadoID);
        }
    }
}
