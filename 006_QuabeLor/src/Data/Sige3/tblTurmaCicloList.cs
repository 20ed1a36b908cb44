using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTurmaCiclo (procedimentos tblTurmaCiclo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTurmaCicloList<T> : DBEntityListBase<T, Sige3Database> where T : tblTurmaCiclo, new()
    {
        public tblTurmaCicloList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Os ciclos que têm turmas do regime no ano lectivo.
        /// </summary>
        public void SelectRowByRegime(long refRegime, long refAnoLectivo)
        {
            LoadFromSP("tblTurmaCiclo_SelectRowByRegime", refRegime, refAnoLectivo);
        }
    }
}
