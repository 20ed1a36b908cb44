/*
 * Loads lists of tblPICartaAno entities for a Sige3Database. CreateItem produces each element
 * bound to the list's database. The two Select methods fill the list by passing one key, either
 * refPICarta or refAno, to LoadFromSP under the matching procedure name.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPICartaAno (procedimentos tblPICartaAno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPICartaAnoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPICartaAno, new()
    {
        public tblPICartaAnoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByPICarta(long refPICarta)
        {
            LoadFromSP("tblPICartaAno_SelectByPICarta", refPICarta);
        }

        public void SelectByAno(long refAno)
        {
            LoadFromSP("tblPICartaAno_SelectByAno", refAno);
        }
    }
}
