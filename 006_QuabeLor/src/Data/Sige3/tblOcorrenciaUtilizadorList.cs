/*
 * Loads lists of tblOcorrenciaUtilizador entities for a Sige3Database. CreateItem builds each
 * element with its parameterless constructor and hands it the list's database, and
 * SelectRowByOcorrencia fills the list through LoadFromSP with a single occurrence key.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOcorrenciaUtilizador (procedimentos tblOcorrenciaUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOcorrenciaUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblOcorrenciaUtilizador, new()
    {
        public tblOcorrenciaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByOcorrencia(long refOcorrencia)
        {
            LoadFromSP("tblOcorrenciaUtilizador_SelectRowByOcorrencia", refOcorrencia);
        }
    }
}
