using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOcorrencia (procedimentos tblOcorrencia_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOcorrenciaList<T> : DBEntityListBase<T, Sige3Database> where T : tblOcorrencia, new()
    {
        public tblOcorrenciaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAnolectivo(long refAnolectivo)
        {
            LoadFromSP("tblOcorrencia_SelectRowByAnolectivo", refAnolectivo);
        }

        /// <summary>
        /// As ocorrências em que o utilizador é arguido.
        /// </summary>
        public void SelectRowByArguido(long refUtilizador)
        {
            LoadFromSP("tblOcorrencia_SelectRowByArguido", refUtilizador);
        }

        /// <summary>
        /// As ocorrências com um arguido da turma.
        /// </summary>
        public void SelectRowByTurmaArguido(long refTurma)
        {
            LoadFromSP("tblOcorrencia_SelectRowByTurmaArguido", refTurma);
        }

        /// <summary>
        /// As ocorrências com um arguido cujo nome é como o padrão (LIKE).
        /// </summary>
        public void SelectRowByNomeArguido(string Nome)
        {
            LoadFromSP("tblOcorrencia_SelectRowByNomeArguido", Nome);
        }
    }
}
