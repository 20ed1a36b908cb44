/*
 * Holds tblCentroCustoUtilizadores items of a concrete type T, built by CreateItem with no
 * arguments and then given the list's database through CreateDatabase. Each SelectRowBy method
 * fills the list by passing LoadFromSP a procedure name and one value. There is one method per
 * column: Tipo, refUTilizador, refTurma, refTurmaCiclo, refAno and refUtilizadorGrupo.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoUtilizadores (procedimentos tblCentroCustoUtilizadores_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoUtilizadoresList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoUtilizadores, new()
    {
        public tblCentroCustoUtilizadoresList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Unlike the other selectors this takes an int, matching the Tipo column's type; each call
        /// passes exactly one value to LoadFromSP.
        /// </summary>
        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByTipo", Tipo);
        }

        public void SelectRowByUtilizador(long refUTilizador)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByUtilizador", refUTilizador);
        }

        public void SelectRowByTurma(long refTurma)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByTurma", refTurma);
        }

        public void SelectRowByTurmaCiclo(long refTurmaCiclo)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByTurmaCiclo", refTurmaCiclo);
        }

        public void SelectRowByAno(long refAno)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByAno", refAno);
        }

        public void SelectRowByUtilizadorGrupo(long refUtilizadorGrupo)
        {
            LoadFromSP("tblCentroCustoUtilizadores_SelectRowByUtilizadorGrupo", refUtilizadorGrupo);
        }
    }
}
