/*
 * Loads lists of access-point-to-group links through stored procedures, filtered either by access
 * point or by group. Each item is a new concrete T handed the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPontoGrupos (procedimentos tblAcessoPontoGrupos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoGruposList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoPontoGruposList where T : tblAcessoPontoGrupos, new()
    {
        public tblAcessoPontoGruposList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The argument is an access point id, passed as the procedure's only parameter.
        /// </summary>
        public void SelectRowByAcessoPonto(long ID)
        {
            LoadFromSP("tblAcessoPontoGrupos_SelectRowByAcessoPonto", ID);
        }

        /// <summary>
        /// Here the argument is a group id instead.
        /// </summary>
        public void SelectRowByAcessoPontoGrupo(long ID)
        {
            LoadFromSP("tblAcessoPontoGrupos_SelectRowByAcessoPontoGrupo", ID);
        }
    }
}
