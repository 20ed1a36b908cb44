/*
 * Typed list of tblAcessoRefeitorio entities over a Sige3Database; its only override builds items
 * that are bound to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRefeitorio (procedimentos tblAcessoRefeitorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRefeitorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoRefeitorio, new()
    {
        public tblAcessoRefeitorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // T is built with its parameterless constructor, so the database is attached
            // afterwards. The entities' FillParametersInsert reads Database to stamp PC and USR.
            item.CreateDatabase(database);
            return item;
        }
    }
}
