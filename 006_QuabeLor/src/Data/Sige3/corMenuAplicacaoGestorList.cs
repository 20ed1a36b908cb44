/*
 * Typed list of corMenuAplicacaoGestor entities on one Sige3Database, exposed through
 * IcorMenuAplicacaoGestorList. It has two stored-procedure loads, one keyed by a menu ID and one
 * with no argument.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corMenuAplicacaoGestor (procedimentos corMenuAplicacaoGestor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corMenuAplicacaoGestorList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorMenuAplicacaoGestorList where T : corMenuAplicacaoGestor, new()
    {
        public corMenuAplicacaoGestorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Binds each new item to this list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenu(Int64 ID)
        {
            LoadFromSP("corMenuAplicacaoGestor_SelectByMenu", ID);
        }

        public void SelectMenus()
        {
            // Calls the base LoadFromSP with only the procedure name and no parameters.
            LoadFromSP("corMenuAplicacaoGestor_SelectMenus");
        }
    }
}
