/*
 * A list of multibanco references of documents. It can look rows up by entity and reference, or
 * return a document's references as a plain List.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Documentos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Lista das referências multibanco dos documentos.
    /// </summary>
    [Serializable]
    public class DocumentoMultibancoList : tblDocumentoMultibancoList<DocumentoMultibanco>
    {
        public DocumentoMultibancoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoMultibancoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByEntidadeReferencia(string entidade, string referencia)
        {
            // Loads by the pair of values, entity first and then reference.
            LoadFromSP("tblDocumentoMultibanco_SelectRowByEntidadeReferencia", entidade, referencia);
        }

        /// <summary>
        /// As referências já emitidas para o documento; null se não tem nenhuma.
        /// </summary>
        public static List<DocumentoMultibanco> GetByDocumento(Documento doc)
        {
            // Queries the document's own database, not the application-wide one. A null doc throws
            // here.
            DocumentoMultibancoList l = new DocumentoMultibancoList(doc.Database);
            l.LoadFromSP("tblDocumentoMultibanco_SelectRowByDocumento", doc.ID);
            // Copies the rows into a plain List and returns null instead of an empty list. Callers
            // must therefore test for null rather than for Count == 0.
            return l.Count > 0 ? new List<DocumentoMultibanco>(l) : null;
        }
    }
}
