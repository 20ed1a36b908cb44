/*
 * Typed list of corTreeGestor rows, exposed through IcorTreeGestorList. Its two query methods fill
 * the list through the base LoadFromSP, each naming a procedure. CreateItem attaches the list's
 * database to each new element.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corTreeGestor (procedimentos corTreeGestor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corTreeGestorList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorTreeGestorList where T : corTreeGestor, new()
    {
        public corTreeGestorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefTree(long ID)
        {
            // The given ID is the only argument passed to the procedure. Results land in this
            // list, since the method returns nothing.
            LoadFromSP("corTreeGestor_SelectByrefTree", ID);
        }

        public void SelectRoots()
        {
            // No arguments are passed.
            LoadFromSP("corTreeGestor_SelectRoots");
        }
    }
}
