using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Processamentos
{
    /// <summary>
    /// Documento criado (ou a mensagem do erro ao criá-lo) por uma execução de um processamento, para um terceiro.
    /// </summary>
    [Serializable]
    public class ProcessamentoDocumento : tblProcessamentoDocumento
    {
        public ProcessamentoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public ProcessamentoDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProcessamentoDocumentoList(Database);
        }

        /// <summary>
        /// A execução do processamento (dá-la grava o seu ID).
        /// </summary>
        public ProcessamentoUtilizador ProcessamentoUtilizador
        {
            get
            {
                ProcessamentoUtilizador p = new ProcessamentoUtilizador(Database);
                return refProcessamentoUtilizador != 0 && p.Select(refProcessamentoUtilizador) ? p : null;
            }
            set { refProcessamentoUtilizador = value == null ? 0 : value.ID; }
        }
    }
}
