/*
 * Loads tblUtilizadorAnoLectivo entities through named stored procedures. Each item gets a bound
 * database in CreateItem before LoadFromSP fills it, and T must be a concrete subclass with a
 * parameterless constructor.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorAnoLectivo (procedimentos tblUtilizadorAnoLectivo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorAnoLectivoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorAnoLectivo, new()
    {
        public tblUtilizadorAnoLectivoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refUtilizador is passed before refAnoLectivo, because the procedure receives its
        /// arguments by position.
        /// </summary>
        public void SelectRowByUtilizadorAnoLectivo(long refUtilizador, long refAnoLectivo)
        {
            LoadFromSP("tblUtilizadorAnoLectivo_SelectRowByUtilizadorAnoLectivo", refUtilizador, refAnoLectivo);
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorAnoLectivo_SelectRowByUtilizador", refUtilizador);
        }
    }
}
