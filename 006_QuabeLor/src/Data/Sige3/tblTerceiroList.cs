/*
 * Typed list of tblTerceiro entities over Sige3Database that also serves as ItblTerceiroList. Each
 * Select method loads the list through LoadFromSP, using a fixed stored procedure name and at most
 * one argument that is passed through unchanged. Callers choose the filter by choosing the method.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerceiro (procedimentos tblTerceiro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerceiroList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblTerceiroList where T : tblTerceiro, new()
    {
        public tblTerceiroList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // As in the other lists, each element is built empty and then given the list's
            // database through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// This method takes no argument, so the procedure alone decides which rows come back.
        /// </summary>
        public void SelectRowAllByNome()
        {
            LoadFromSP("tblTerceiro_SelectRowAllByNome");
        }

        public void SelectRowByCodigo(string Codigo)
        {
            LoadFromSP("tblTerceiro_SelectRowByCodigo", Codigo);
        }

        public void SelectRowByCondicaoPagamento(long ID)
        {
            LoadFromSP("tblTerceiro_SelectRowByCondicaoPagamento", ID);
        }

        public void SelectRowByPlano(long ID)
        {
            LoadFromSP("tblTerceiro_SelectRowByPlano", ID);
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblTerceiro_SelectRowByTipo", Tipo);
        }

        /// <summary>
        /// NIF is sent exactly as given, with no trimming or formatting done here.
        /// </summary>
        public void SelectRowByNIF(string NIF)
        {
            LoadFromSP("tblTerceiro_SelectRowByNIF", NIF);
        }

        public void SelectRowDebitoDirectoActivos()
        {
            LoadFromSP("tblTerceiro_SelectRowDebitoDirectoActivos");
        }
    }
}
