/*
 * A series of a document type, linked by refTipoDocumento, with a code, a name and a Sigla.
 * GetNextNum returns an int.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Documentos.Tipos
{
    public interface ItblTipoDocumentoSerie : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        string Codigo { get; set; }
        string Nome { get; set; }
        long PC { get; set;}
        long refTipoDocumento { get; set;}
        string Sigla { get; set; }
        long TipoDocumentoSerieID  { get; set;}

        int GetNextNum();
    }
}
