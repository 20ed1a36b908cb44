using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Exportacoes
{
    /// <summary>
    /// Marca de um documento já transferido para o sistema externo (refDocumento, Data): os documentos marcados não
    /// voltam a ser exportados.
    /// </summary>
    [Serializable]
    public class DocumentoTransferido : tblDocumentoTransferido
    {
        public DocumentoTransferido() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoTransferido(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoTransferidoList(Database);
        }

        /// <summary>
        /// Marca o documento como transferido agora.
        /// </summary>
        public static bool InsertTransferencia(long refDocumento)
        {
            return new DocumentoTransferido(Sige3AppBase.Database) { refDocumento = refDocumento, Data = Sige3AppBase.Now }.Insert() != 0;
        }
    }
}
