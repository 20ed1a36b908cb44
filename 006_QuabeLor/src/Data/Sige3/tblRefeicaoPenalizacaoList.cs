using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoPenalizacao (procedimentos tblRefeicaoPenalizacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoPenalizacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoPenalizacao, new()
    {
        public tblRefeicaoPenalizacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblRefeicaoPenalizacao_SelectRowByUtilizador", refUtilizador);
        }

        /// <summary>
        /// As penalizações do utilizador no dia da data (as horas não contam).
        /// </summary>
        public void SelectRowByUtilizadorData(long refUtilizador, DateTime Data)
        {
            LoadFromSP("tblRefeicaoPenalizacao_SelectRowByUtilizadorData", refUtilizador, Data);
        }
    }
}
