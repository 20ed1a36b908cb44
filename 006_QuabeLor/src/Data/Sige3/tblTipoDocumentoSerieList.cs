/*
 * Typed list of tblTipoDocumentoSerie entities over Sige3Database, also usable as
 * ItblTipoDocumentoSerieList. It builds its elements through CreateItem and can be loaded by
 * series code or by document type.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTipoDocumentoSerie (procedimentos tblTipoDocumentoSerie_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTipoDocumentoSerieList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Documentos.Tipos.ItblTipoDocumentoSerieList where T : tblTipoDocumentoSerie, new()
    {
        public tblTipoDocumentoSerieList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCodigo(string Codigo)
        {
            // Codigo is passed as given, so case and spacing are left to the procedure.
            LoadFromSP("tblTipoDocumentoSerie_SelectRowByCodigo", Codigo);
        }

        public void SelectRowByTipoDocumento(long TipoDocumento)
        {
            // The long TipoDocumento is passed unchanged as the procedure's only argument.
            LoadFromSP("tblTipoDocumentoSerie_SelectRowByTipoDocumento", TipoDocumento);
        }
    }
}
