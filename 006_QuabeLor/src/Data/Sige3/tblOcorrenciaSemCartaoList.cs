/*
 * Typed list of tblOcorrenciaSemCartao entities. Its query passes a date pair to LoadFromSP, and
 * CreateItem gives each entity the list's database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOcorrenciaSemCartao (procedimentos tblOcorrenciaSemCartao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOcorrenciaSemCartaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblOcorrenciaSemCartao, new()
    {
        public tblOcorrenciaSemCartaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDatas(DateTime Inicio, DateTime Fim)
        {
            // Inicio is passed before Fim, so swapping them at a call site swaps them for the
            // procedure too.
            LoadFromSP("tblOcorrenciaSemCartao_SelectRowByDatas", Inicio, Fim);
        }
    }
}
