/*
 * Creates tblTR2000PontoAcesso items for a list bound to one Sige3Database and adds a load by a
 * refTR2000Perfil value.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTR2000PontoAcesso (procedimentos tblTR2000PontoAcesso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTR2000PontoAcessoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTR2000PontoAcesso, new()
    {
        public tblTR2000PontoAcessoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T empty, then hands it the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure tblTR2000PontoAcesso_SelectRowByTR2000Perfil, passing
        /// the given value as its only argument. The procedure name must match the one in the
        /// database.
        /// </summary>
        public void SelectRowByTR2000Perfil(long TR2000Perfil)
        {
            LoadFromSP("tblTR2000PontoAcesso_SelectRowByTR2000Perfil", TR2000Perfil);
        }
    }
}
