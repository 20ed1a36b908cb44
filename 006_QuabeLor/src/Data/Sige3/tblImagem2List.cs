/*
 * List of tblImagem2 items that also implements ItblImagem2List. Items are created via new T() and
 * bound with CreateDatabase, and SelectRowByTipo passes the integer Tipo to the inherited
 * LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImagem2 (procedimentos tblImagem2_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImagem2List<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblImagem2List where T : tblImagem2, new()
    {
        public tblImagem2List(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblImagem2_SelectRowByTipo", Tipo);
        }
    }
}
