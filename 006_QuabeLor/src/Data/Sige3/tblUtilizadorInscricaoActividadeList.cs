/*
 * Generic list of tblUtilizadorInscricaoActividade rows, with lookups by user, by user and
 * academic year, by activity and by activity class, each passing its keys to a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorInscricaoActividade (procedimentos tblUtilizadorInscricaoActividade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorInscricaoActividadeList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorInscricaoActividade, new()
    {
        public tblUtilizadorInscricaoActividadeList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Items come from T's parameterless constructor and are then given the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorInscricaoActividade_SelectRowByUtilizador", refUtilizador);
        }

        public void SelectRowByUtilizadorAnoLectivo(long refUtilizador, long refAnoLectivo)
        {
            // Two arguments in this order, user first, then academic year.
            LoadFromSP("tblUtilizadorInscricaoActividade_SelectRowByUtilizadorAnoLectivo", refUtilizador, refAnoLectivo);
        }

        public void SelectRowByActividade(long refActividade)
        {
            // Loads every enrolment for one activity, whichever activity class it belongs to.
            LoadFromSP("tblUtilizadorInscricaoActividade_SelectRowByActividade", refActividade);
        }

        public void SelectRowByActividadeTurma(long refActividadeTurma)
        {
            // Narrower than SelectRowByActividade because it filters on a single activity class.
            LoadFromSP("tblUtilizadorInscricaoActividade_SelectRowByActividadeTurma", refActividadeTurma);
        }
    }
}
