/*
 * Loads tblProdutoPlanoProfile rows into a typed list. CreateItem binds each new T to the list's
 * Sige3Database, and the single query loads rows through a procedure that takes one int.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoPlanoProfile (procedimentos tblProdutoPlanoProfile_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoPlanoProfileList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoPlanoProfile, new()
    {
        public tblProdutoPlanoProfileList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByContaTipo(int ContaTipoID)
        {
            LoadFromSP("tblProdutoPlanoProfile_SelectRowByContaTipo", ContaTipoID);
        }
    }
}
