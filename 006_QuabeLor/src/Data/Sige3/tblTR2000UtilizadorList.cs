/*
 * Creates tblTR2000Utilizador items for a list bound to one Sige3Database and adds a load by a
 * refTR2000Perfil value.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTR2000Utilizador (procedimentos tblTR2000Utilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTR2000UtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblTR2000Utilizador, new()
    {
        public tblTR2000UtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T empty, then passes it the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Fills the list from the procedure tblTR2000Utilizador_SelectRowByTR2000Perfil, with the
        /// given value as its single argument. It works like
        /// tblTR2000PontoAcessoList.SelectRowByTR2000Perfil but calls a different procedure.
        /// </summary>
        public void SelectRowByTR2000Perfil(long TR2000Perfil)
        {
            LoadFromSP("tblTR2000Utilizador_SelectRowByTR2000Perfil", TR2000Perfil);
        }
    }
}
