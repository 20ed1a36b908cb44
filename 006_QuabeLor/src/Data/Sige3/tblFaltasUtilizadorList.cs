/*
 * Builds lists of tblFaltasUtilizador entities for a Sige3Database. It adds two loaders that fill
 * the list through LoadFromSP: one is keyed by refUtilizador and one by refTurma.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFaltasUtilizador (procedimentos tblFaltasUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFaltasUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblFaltasUtilizador, new()
    {
        public tblFaltasUtilizadorList(Sige3Database database) : base(database)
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
            // Passes refUtilizador as the sole argument to tblFaltasUtilizador_SelectByUtilizador.
            LoadFromSP("tblFaltasUtilizador_SelectByUtilizador", refUtilizador);
        }

        public void SelectByTurma(long refTurma)
        {
            // Passes refTurma to tblFaltasUtilizador_SelectByTurma. refTurma is not a property of
            // tblFaltasUtilizador.
            LoadFromSP("tblFaltasUtilizador_SelectByTurma", refTurma);
        }
    }
}
