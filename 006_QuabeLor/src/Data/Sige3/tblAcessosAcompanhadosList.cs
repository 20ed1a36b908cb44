/*
 * Typed list of tblAcessosAcompanhados rows bound to one Sige3Database: CreateItem builds each
 * element, and the two select methods fill the list through LoadFromSP by one user key.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessosAcompanhados (procedimentos tblAcessosAcompanhados_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessosAcompanhadosList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessosAcompanhados, new()
    {
        public tblAcessosAcompanhadosList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds the element bare, then attaches the database it was given, so T must be usable
        /// after the parameterless constructor.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Despite the SelectRow name, this fills the list through LoadFromSP, passing the
        /// procedure name and one key.
        /// </summary>
        public void SelectRowByUtilizadorAcompanhante(long UtilizadorAcompanhante)
        {
            LoadFromSP("tblAcessosAcompanhados_SelectRowByUtilizadorAcompanhante", UtilizadorAcompanhante);
        }

        public void SelectRowByUtilizador(long Utilizador)
        {
            LoadFromSP("tblAcessosAcompanhados_SelectRowByUtilizador", Utilizador);
        }
    }
}
