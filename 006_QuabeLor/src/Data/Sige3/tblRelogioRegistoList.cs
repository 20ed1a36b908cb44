/*
 * Typed list of tblRelogioRegisto records over Sige3Database. Besides the CreateItem pattern, it
 * offers one load filtered by user and period.
 */
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioRegisto (procedimentos tblRelogioRegisto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioRegistoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioRegisto, new()
    {
        public tblRelogioRegistoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor takes no database, so CreateDatabase supplies the
            // list's one.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizadorPeriodo(long refUtilizador, DateTime inicio, DateTime fim)
        {
            // Passes the name tblRelogioRegisto_SelectByUtilizadorPeriodo, followed by
            // refUtilizador, inicio and fim in that order, to LoadFromSP.
            LoadFromSP("tblRelogioRegisto_SelectByUtilizadorPeriodo", refUtilizador, inicio, fim);
        }
    }
}
