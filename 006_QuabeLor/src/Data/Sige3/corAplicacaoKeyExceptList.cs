/*
 * Loads corAplicacaoKeyExcept entities into a typed list. CreateItem builds each element with T's
 * parameterless constructor and gives it the list's database through CreateDatabase. SelectByChave
 * fills the list by passing the name corAplicacaoKeyExcept_SelectByChave and the key to
 * LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corAplicacaoKeyExcept (procedimentos corAplicacaoKeyExcept_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corAplicacaoKeyExceptList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorAplicacaoKeyExceptList where T : corAplicacaoKeyExcept, new()
    {
        public corAplicacaoKeyExceptList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByChave(String Chave)
        {
            LoadFromSP("corAplicacaoKeyExcept_SelectByChave", Chave);
        }
    }
}
