/*
 * Typed list over tblHorarioEscolar rows bound to one Sige3Database. The constructor hands the
 * database to the base list, and CreateItem builds each element through the new() constraint. Each
 * SelectRowBy method passes one stored-procedure name plus a single key to the inherited
 * LoadFromSP.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHorarioEscolar (procedimentos tblHorarioEscolar_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHorarioEscolarList<T> : DBEntityListBase<T, Sige3Database> where T : tblHorarioEscolar, new()
    {
        public tblHorarioEscolarList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds an item with the parameterless constructor, then calls CreateDatabase so the item
        /// holds the database it was given.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByTurma(long refTurma)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByTurma", refTurma);
        }

        public void SelectRowByE360ID(string E360ID)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByE360ID", E360ID);
        }

        public void SelectRowByProfessor(long refProfessor)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByProfessor", refProfessor);
        }

        public void SelectRowBySala(long refSala)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowBySala", refSala);
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByUtilizador", refUtilizador);
        }
    }
}
