using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicao (procedimentos tblRefeicao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicao, new()
    {
        public tblRefeicaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblRefeicao_SelectByUtilizador", refUtilizador);
        }

        public void SelectForConsumo(long refUtilizador, DateTime Data, long refRefeitorio, long refPeriodo, long refProduto)
        {
            LoadFromSP("tblRefeicao_SelectForConsumo", refUtilizador, Data, refRefeitorio, refPeriodo, refProduto);
        }

        /// <summary>
        /// As marcações do utilizador para o dia, refeitório e período (de qualquer produto), consumidas ou não.
        /// </summary>
        public void SelectByUtilizadorDiaRefeitorioPeriodo(long refUtilizador, DateTime Data, long refRefeitorio, long refPeriodo)
        {
            LoadFromSP("tblRefeicao_SelectByUtilizadorDiaRefeitorioPeriodo", refUtilizador, Data, refRefeitorio, refPeriodo);
        }

        /// <summary>
        /// As marcações do utilizador para o dia e período (de qualquer refeitório e produto).
        /// </summary>
        public void SelectByUtilizadorDiaPeriodo(long refUtilizador, DateTime Data, long refPeriodo)
        {
            LoadFromSP("tblRefeicao_SelectByUtilizadorDiaPeriodo", refUtilizador, Data, refPeriodo);
        }

        /// <summary>
        /// As marcações do refeitório, período e produto entre os dias dados (inclusive).
        /// </summary>
        public void SelectByRefeitorioPeriodoProdutoDatas(long refRefeitorio, long refPeriodo, long refProduto, DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblRefeicao_SelectByRefeitorioPeriodoProdutoDatas", refRefeitorio, refPeriodo, refProduto, Inicio, Fim);
        }
    }
}
