using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoMarcacao (procedimentos tblRefeicaoMarcacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoMarcacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoMarcacao, new()
    {
        public tblRefeicaoMarcacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os registos (marcações, consumos e anulações) do utilizador para o dia, refeitório, período e produto.
        /// </summary>
        public void SelectByRefeicao(long refUtilizador, DateTime Data, long refRefeitorio, long refPeriodo, long refProduto)
        {
            LoadFromSP("tblRefeicaoMarcacao_SelectByRefeicao", refUtilizador, Data, refRefeitorio, refPeriodo, refProduto);
        }

        /// <summary>
        /// Os registos ligados à linha de documento dada, pela ordem em que foram gravados.
        /// </summary>
        public void SelectByDocumentoLinha(long refDocumentoLinha)
        {
            LoadFromSP("tblRefeicaoMarcacao_SelectByDocumentoLinha", refDocumentoLinha);
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
