/*
 * Entity for one account's debit and credit within an accounting run, bound to a given database or
 * to the application's default one. It caches its parent run in a field that is not serialized.
 * Setting the run also rewrites the stored reference, so the cache and the reference stay in step.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Débito e crédito de uma conta num processamento contabilístico.
    /// </summary>
    [Serializable]
    public class ContabProcConta : tblContabProcConta
    {
        public ContabProcConta() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcConta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContabProcContaList(Database);
        }

        [NonSerialized]
        private ContabProc _ContabProc;

        /// <summary>
        /// O processamento da conta.
        /// </summary>
        public ContabProc ContabProc
        {
            get
            {
                // The cache is reused only while its ID matches refContabProc. After
                // deserialization the field is null, so the run is loaded again; a failed Select
                // leaves it null.
                if (_ContabProc == null || _ContabProc.ID != refContabProc)
                {
                    ContabProc cp = new ContabProc(Database);
                    _ContabProc = cp.Select(refContabProc) ? cp : null;
                }
                return _ContabProc;
            }
            set
            {
                _ContabProc = value;
                refContabProc = value == null ? 0 : value.ID;
            }
        }
    }
}
