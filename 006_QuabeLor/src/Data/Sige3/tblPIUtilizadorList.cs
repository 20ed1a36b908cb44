/*
 * Typed list of tblPIUtilizador entities whose items are created through new() and bound to the
 * given Sige3Database. It also has a loader that fills the list through LoadFromSP with a single
 * refAnoLectivo value.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIUtilizador (procedimentos tblPIUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIUtilizador, new()
    {
        public tblPIUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAnoLectivo(long refAnoLectivo)
        {
            LoadFromSP("tblPIUtilizador_SelectRowByAnoLectivo", refAnoLectivo);
        }
    }
}
