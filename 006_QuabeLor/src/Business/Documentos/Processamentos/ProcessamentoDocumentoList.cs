/*
 * Typed list of ProcessamentoDocumento rows; it can only be built with an explicit database, since
 * no parameterless constructor exists.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    [Serializable]
    public class ProcessamentoDocumentoList : tblProcessamentoDocumentoList<ProcessamentoDocumento>
    {
        public ProcessamentoDocumentoList(Sige3Database database) : base(database)
        {
        }
    }
}
