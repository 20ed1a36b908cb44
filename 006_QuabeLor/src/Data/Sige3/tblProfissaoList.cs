/*
 * Typed list of tblProfissao rows with no extra selectors. CreateItem builds each element with new
 * T and passes the list's database to it through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProfissao (procedimentos tblProfissao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProfissaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProfissao, new()
    {
        public tblProfissaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
