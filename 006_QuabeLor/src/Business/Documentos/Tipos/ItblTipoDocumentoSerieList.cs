/*
 * Series list, selectable by a code string or by a document type id.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Documentos.Tipos
{
    public interface ItblTipoDocumentoSerieList : IDBEntityListBase,IWebList
    {
        void SelectRowByCodigo(string Codigo);
        void SelectRowByTipoDocumento(long TipoDocumento);
    }
}
