/*
 * Typed list of tblFuncionario rows. CreateItem makes each element with new T(), as the new()
 * constraint requires, and then gives it the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFuncionario (procedimentos tblFuncionario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFuncionarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblFuncionario, new()
    {
        public tblFuncionarioList(Sige3Database database) : base(database)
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
