/*
 * Typed list of ProcessamentoUtilizador rows, built only with an explicit database, so the caller
 * chooses the connection.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    [Serializable]
    public class ProcessamentoUtilizadorList : tblProcessamentoUtilizadorList<ProcessamentoUtilizador>
    {
        public ProcessamentoUtilizadorList(Sige3Database database) : base(database)
        {
        }
    }
}
