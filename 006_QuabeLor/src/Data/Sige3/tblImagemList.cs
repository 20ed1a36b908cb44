/*
 * List of tblImagem items that also implements ItblImagemList. Each item is created via new T()
 * and bound with CreateDatabase, and the two loaders pass their arguments to the inherited
 * LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImagem (procedimentos tblImagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImagemList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblImagemList where T : tblImagem, new()
    {
        public tblImagemList(Sige3Database database) : base(database)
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
            LoadFromSP("tblImagem_SelectRowByTipo", Tipo);
        }

        /// <summary>
        /// Arguments go to LoadFromSP in the order Tipo, then LastUpd.
        /// </summary>
        public void SelectRowUpdatesByTipo(int Tipo, DateTime LastUpd)
        {
            LoadFromSP("tblImagem_SelectRowUpdatesByTipo", Tipo, LastUpd);
        }
    }
}
