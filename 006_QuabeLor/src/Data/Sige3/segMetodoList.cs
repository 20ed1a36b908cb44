/*
 * Typed list of segMetodo rows, exposed through IsegMetodoList. SelectByMethodAndUser fills it
 * through LoadFromSP. CreateItem binds each new item to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de segMetodo (procedimentos segMetodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class segMetodoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Seguranca.IsegMetodoList where T : segMetodo, new()
    {
        public segMetodoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMethodAndUser(string nome, long UtilizadorID)
        {
            // Arguments go in as nome, then UtilizadorID. Matching rows are loaded into this list.
            LoadFromSP("segMetodo_SelectByMethodAndUser", nome, UtilizadorID);
        }
    }
}
