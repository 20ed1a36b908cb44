/*
 * Declares a document type with a code, a name, an int deleted marker, a QuantidadesNegativas
 * flag, and int TerceiroTipo and Tipo fields.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Documentos.Tipos
{
    public interface ItblTipoDocumento : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        string Codigo { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        bool QuantidadesNegativas { get; set; }
        int TerceiroTipo { get; set; }
        int Tipo { get; set; }
        long TipoDocumentoID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
