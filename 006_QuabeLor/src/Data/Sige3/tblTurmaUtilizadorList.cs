/*
 * Typed list of tblTurmaUtilizador links on a Sige3Database. It loads either every link of one
 * turma or the links carrying a given ExternalID.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTurmaUtilizador (procedimentos tblTurmaUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTurmaUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblTurmaUtilizador, new()
    {
        public tblTurmaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByTurma(long refTurma)
        {
            // Passes the single refTurma key to the inherited LoadFromSP.
            LoadFromSP("tblTurmaUtilizador_SelectRowByTurma", refTurma);
        }

        public void SelectRowByExternalID(string ExternalID)
        {
            // The ExternalID string goes to the procedure as it is, null included.
            LoadFromSP("tblTurmaUtilizador_SelectRowByExternalID", ExternalID);
        }
    }
}
