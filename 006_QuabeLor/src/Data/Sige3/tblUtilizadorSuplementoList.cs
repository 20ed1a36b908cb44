/*
 * Loads the supplements of one user by passing tblUtilizadorSuplemento_SelectRowByUtilizador and
 * refUtilizador to the base list's LoadFromSP. CreateItem builds each item with new T() and then
 * hands it the database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorSuplemento (procedimentos tblUtilizadorSuplemento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorSuplementoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorSuplemento, new()
    {
        public tblUtilizadorSuplementoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorSuplemento_SelectRowByUtilizador", refUtilizador);
        }
    }
}
