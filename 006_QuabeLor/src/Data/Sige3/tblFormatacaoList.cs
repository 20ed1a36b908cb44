using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFormatacao (procedimentos tblFormatacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFormatacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblFormatacao, new()
    {
        public tblFormatacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As formatações dos desenhos (FormatacaoFiltro) do relatório.
        /// </summary>
        public void SelectByRelatorio(long refRelatorio)
        {
            LoadFromSP("tblFormatacao_SelectByRelatorio", refRelatorio);
        }
    }
}
