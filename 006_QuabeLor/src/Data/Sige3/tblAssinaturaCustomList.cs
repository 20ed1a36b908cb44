/*
 * Generic list of tblAssinaturaCustom entities; CreateItem builds each T and binds it to the
 * list's database, and SelectByChave loads through LoadFromSP.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAssinaturaCustom (procedimentos tblAssinaturaCustom_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAssinaturaCustomList<T> : DBEntityListBase<T, Sige3Database> where T : tblAssinaturaCustom, new()
    {
        public tblAssinaturaCustomList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByChave(int Chave)
        {
            // Chave is the procedure's single argument, passed as an int.
            LoadFromSP("tblAssinaturaCustom_SelectByChave", Chave);
        }
    }
}
