/*
 * Typed list of tblDocumentoRequisicao entities. It has two loaders, one for each reference
 * column, and each runs a named stored procedure through LoadFromSP.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoRequisicao (procedimentos tblDocumentoRequisicao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoRequisicaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoRequisicao, new()
    {
        public tblDocumentoRequisicaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The item gets its database through CreateDatabase, because new T() only runs the
        /// parameterless constructor.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The single long is the procedure's only argument. These methods return void, so any
        /// result comes from what LoadFromSP does to this list.
        /// </summary>
        public void SelectRowByDocumentoRequisicao(long ID)
        {
            LoadFromSP("tblDocumentoRequisicao_SelectRowByDocumentoRequisicao", ID);
        }

        public void SelectRowByDocumentoEntrada(long ID)
        {
            LoadFromSP("tblDocumentoRequisicao_SelectRowByDocumentoEntrada", ID);
        }
    }
}
