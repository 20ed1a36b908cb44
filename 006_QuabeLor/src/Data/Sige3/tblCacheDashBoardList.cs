using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCacheDashBoard (procedimentos tblCacheDashBoard_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCacheDashBoardList<T> : DBEntityListBase<T, Sige3Database> where T : tblCacheDashBoard, new()
    {
        public tblCacheDashBoardList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// O valor guardado do tipo.
        /// </summary>
        public void SelectByTipo(int Tipo)
        {
            LoadFromSP("tblCacheDashBoard_SelectByTipo", Tipo);
        }
    }
}
