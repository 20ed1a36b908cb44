using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTurma (procedimentos tblTurma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTurmaList<T> : DBEntityListBase<T, Sige3Database> where T : tblTurma, new()
    {
        public tblTurmaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long id)
        {
            LoadFromSP("tblTurma_SelectRowByUtilizador", id);
        }
    }
}
