using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Lista de refeições marcadas.
    /// </summary>
    [Serializable]
    public class RefeicaoList : tblRefeicaoList<Refeicao>
    {
        public RefeicaoList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As refeições do utilizador, por data.
        /// </summary>
        public static RefeicaoList SelectByUtilizador(Sige3Database database, IDBEntityBase utilizador)
        {
            RefeicaoList list = new RefeicaoList(database);
            list.SelectByUtilizador(utilizador.ID);
            return list;
        }

        /// <summary>
        /// As marcações do utilizador para o dia, refeitório, período e produto que ainda têm refeições por consumir.
        /// </summary>
        public static RefeicaoList GetForConsumo(long refUtilizador, DateTime data, long refRefeitorio, long refPeriodo, long refProduto)
        {
            RefeicaoList list = new RefeicaoList(Sige3AppBase.Database);
            list.SelectForConsumo(refUtilizador, data, refRefeitorio, refPeriodo, refProduto);
            return list;
        }

        /// <summary>
        /// As marcações do utilizador para o dia e período, de qualquer refeitório e produto (as que se podem marcar de
        /// novo ou anular).
        /// </summary>
        public static RefeicaoList GetForMarcarAnular(long refUtilizador, long refPeriodo, DateTime data)
        {
            RefeicaoList list = new RefeicaoList(Sige3AppBase.Database);
            list.SelectByUtilizadorDiaPeriodo(refUtilizador, data, refPeriodo);
            return list;
        }

        /// <summary>
        /// As refeições com data entre os dois dias dados (inclusive), por data.
        /// </summary>
        public void SelectByDatas(DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblRefeicao_SelectByDatas", inicio, fim);
        }

        /// <summary>
        /// As refeições do utilizador no dia da data (de qualquer refeitório, período e produto).
        /// </summary>
        public void SelectByUtilizadorData(IDBEntityBase utilizador, DateTime data)
        {
            LoadFromSP("tblRefeicao_SelectByUtilizadorData", utilizador.ID, data);
        }

        /// <summary>
        /// A primeira marcação com refeições marcadas ainda por consumir, ou null.
        /// </summary>
        public Refeicao GetFirstMarcadaLivre()
        {
            return Find(r => r.Saldo > 0);
        }

        /// <summary>
        /// Ordena da data mais recente para a mais antiga.
        /// </summary>
        public void SortInverted()
        {
            Sort((a, b) => b.DataRefeicao.CompareTo(a.DataRefeicao));
        }
    }
}
