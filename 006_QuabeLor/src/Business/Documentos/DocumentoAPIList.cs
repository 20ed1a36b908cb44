/*
 * List of the payments received through the API, loadable for a date range through a stored
 * procedure.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Lista dos pagamentos recebidos por API.
    /// </summary>
    [Serializable]
    public class DocumentoAPIList : tblDocumentoAPIList<DocumentoAPI>
    {
        public DocumentoAPIList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoAPIList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByDatas(DateTime inicio, DateTime fim)
        {
            // Both dates go to the procedure unchanged, with no check here that inicio comes
            // before fim.
            LoadFromSP("tblDocumentoAPI_SelectRowByDatas", inicio, fim);
        }
    }
}
