/*
 * A list of the document rows of one multibanco reference, loaded from its own database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Lista dos documentos de uma referência multibanco.
    /// </summary>
    [Serializable]
    public class MBReferenciaDocumentoList : tblMBReferenciaDocumentoList<MBReferenciaDocumento>
    {
        public MBReferenciaDocumentoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByMBReferencia(long refMBReferencia)
        {
            // Replaces the list contents with the rows whose refMBReferencia matches.
            // MBReferencia.Documentos only calls this for a non-zero ID.
            LoadFromSP("tblMBReferenciaDocumento_SelectRowByMBReferencia", refMBReferencia);
        }
    }
}
