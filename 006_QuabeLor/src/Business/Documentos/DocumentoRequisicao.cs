using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Uma requisição a fornecedor recebida numa entrada de produtos; fechada, a requisição não se converte mais.
    /// </summary>
    [Serializable]
    public class DocumentoRequisicao : tblDocumentoRequisicao
    {
        public DocumentoRequisicao() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoRequisicao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoRequisicaoList(Database);
        }

        public Documento DocumentoEntrada
        {
            get { return Documento.GetByID(Database, refDocumentoEntrada); }
        }
    }
}
