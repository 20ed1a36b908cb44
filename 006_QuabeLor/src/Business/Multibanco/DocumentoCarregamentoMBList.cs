/*
 * A list of DocumentoCarregamentoMB rows. It has no parameterless constructor, so the caller must
 * always supply the database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Lista dos pagamentos multibanco lançados.
    /// </summary>
    [Serializable]
    public class DocumentoCarregamentoMBList : tblDocumentoCarregamentoMBList<DocumentoCarregamentoMB>
    {
        public DocumentoCarregamentoMBList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByMovimento(string Movimento)
        {
            // Replaces the list contents with the rows whose movement matches the given text.
            LoadFromSP("tblDocumentoCarregamentoMB_SelectRowByMovimento", Movimento);
        }
    }
}
