using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Lista das contas de processamentos contabilísticos.
    /// </summary>
    [Serializable]
    public class ContabProcContaList : tblContabProcContaList<ContabProcConta>
    {
        public ContabProcContaList() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcContaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As contas do processamento, por código.
        /// </summary>
        public void SelectByProcessamento(ContabProc cp)
        {
            LoadFromSP("tblContabProcConta_SelectRowByContabProc", cp.ID);
            foreach (ContabProcConta c in this)
                c.ContabProc = cp;
        }

        /// <summary>
        /// A posição da primeira conta do processamento dado, ou -1.
        /// </summary>
        public int IndexOfProcessamentoID(long id)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].refContabProc == id)
                    return i;
            return -1;
        }
    }
}
