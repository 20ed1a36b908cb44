using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoAgenda (procedimentos tblRefeicaoAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoAgenda, new()
    {
        public tblRefeicaoAgendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As ementas do refeitório servidas no dia (período Inicio a Fim e dia da semana marcado).
        /// </summary>
        public void SelectByRefeitorioData(long refCantina, DateTime Data)
        {
            LoadFromSP("tblRefeicaoAgenda_SelectByRefeitorioData", refCantina, Data);
        }

        /// <summary>
        /// As ementas do refeitório, período e produto servidas no dia (como SelectByRefeitorioData).
        /// </summary>
        public void SelectRowByRefeitorioPeriodoProdutoData(long refCantina, long refPeriodo, long refProduto, DateTime Data)
        {
            LoadFromSP("tblRefeicaoAgenda_SelectRowByRefeitorioPeriodoProdutoData", refCantina, refPeriodo, refProduto, Data);
        }

        public void SelectByDataExternalID(DateTime Data, string ExternalID)
        {
            LoadFromSP("tblRefeicaoAgenda_SelectByDataExternalID", Data, ExternalID);
        }

        public void SelectByPeriod(DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblRefeicaoAgenda_SelectByPeriod", Inicio, Fim);
        }
    }
}
