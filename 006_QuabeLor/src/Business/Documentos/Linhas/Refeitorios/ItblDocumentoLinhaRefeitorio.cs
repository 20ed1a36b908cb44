/*
 * Links a document line to a refeitorio through two long references.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Documentos.Linhas.Refeitorios
{
    public interface ItblDocumentoLinhaRefeitorio : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long refDocumentoLinha { get; set; }
        long refRefeitorio { get; set; }
    }
}
