using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Pagamento recebido por API (MB WAY): quem pagou, o valor em cêntimos, o estado dado pelo serviço e o
    /// documento que o lançou.
    /// </summary>
    [Serializable]
    public class DocumentoAPI : tblDocumentoAPI
    {
        public DocumentoAPI() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoAPI(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoAPIList(Database);
        }

        public string EstadoStr
        {
            get { return Estado ?? ""; }
        }

        /// <summary>
        /// A descrição do documento lançado.
        /// </summary>
        public string Documento
        {
            get
            {
                Documento d = refDocumento == 0 ? null : QuabeLor.Business.Documentos.Documento.GetByID(Database, refDocumento);
                return d == null ? "" : d.Descricao;
            }
        }
    }
}
