/*
 * Typed list of Processamento rows, built only with an explicit database; all loading comes from
 * the generic base.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    [Serializable]
    public class ProcessamentoList : tblProcessamentoList<Processamento>
    {
        public ProcessamentoList(Sige3Database database) : base(database)
        {
        }
    }
}
