/*
 * Entity for one run of a processing job, which turns its refProcessamento column into a
 * Processamento object on demand. The getter and setter keep one convention: an id of 0 means no
 * processing.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    /// <summary>
    /// Execução de um processamento (refProcessamento).
    /// </summary>
    [Serializable]
    public class ProcessamentoUtilizador : tblProcessamentoUtilizador
    {
        public ProcessamentoUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public ProcessamentoUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic entity code obtain the matching list type, bound to this instance's
        /// database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new ProcessamentoUtilizadorList(Database);
        }

        /// <summary>
        /// O processamento executado (dá-lo grava o seu ID).
        /// </summary>
        public Processamento Processamento
        {
            get
            {
                // Loaded afresh on every read with no caching. A reference of 0 skips the query
                // and gives null, as does an id that no longer selects a row.
                Processamento p = new Processamento(Database);
                return refProcessamento != 0 && p.Select(refProcessamento) ? p : null;
            }
            // Assigning null stores 0, the same value the getter treats as none.
            set { refProcessamento = value == null ? 0 : value.ID; }
        }
    }
}
