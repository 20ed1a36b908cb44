/*
 * Typed list of tblNotasUtilizador entities. Each Select passes a procedure name and positional
 * arguments to LoadFromSP, and CreateItem builds each entity with the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblNotasUtilizador (procedimentos tblNotasUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblNotasUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblNotasUtilizador, new()
    {
        public tblNotasUtilizadorList(Sige3Database database) : base(database)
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
            LoadFromSP("tblNotasUtilizador_SelectByUtilizador", refUtilizador);
        }

        public void SelectByUtilizadorAnoDisciplinaPeriodo(long refUtilizador, int Ano, long refDisciplina, long refNotasPeriodo)
        {
            // The four arguments reach LoadFromSP in exactly this order: refUtilizador, Ano,
            // refDisciplina, refNotasPeriodo. Ano is an int, while the others are long.
            LoadFromSP("tblNotasUtilizador_SelectByUtilizadorAnoDisciplinaPeriodo", refUtilizador, Ano, refDisciplina, refNotasPeriodo);
        }

        public void SelectByTurma(long refTurma)
        {
            // Filters by refTurma alone, a key this entity does not hold itself.
            LoadFromSP("tblNotasUtilizador_SelectByTurma", refTurma);
        }
    }
}
