/*
 * List of the documents of an accounting run, loaded through one stored procedure that takes the
 * run and an ignored flag.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Lista dos documentos de um processamento contabilístico.
    /// </summary>
    [Serializable]
    public class ContabProcDocList : tblContabProcDocList<ContabProcDoc>
    {
        public ContabProcDocList() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcDocList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The list uses the run's own database, so cp must not be null. The ignorados value goes
        /// to the procedure unchanged as its filter.
        /// </summary>
        public static ContabProcDocList GetByProcessamento(ContabProc cp, bool ignorados)
        {
            ContabProcDocList l = new ContabProcDocList(cp.Database);
            l.LoadFromSP("tblContabProcDoc_SelectRowByContabProcIgnorado", cp.ID, ignorados);
            return l;
        }
    }
}
