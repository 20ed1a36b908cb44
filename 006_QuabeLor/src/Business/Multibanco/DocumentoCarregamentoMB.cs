using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Pagamento multibanco já lançado num documento: o movimento (referência e data do pagamento), o documento, a
    /// referência emitida e o valor. Um movimento só se lança uma vez.
    /// </summary>
    [Serializable]
    public class DocumentoCarregamentoMB : tblDocumentoCarregamentoMB
    {
        public DocumentoCarregamentoMB() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoCarregamentoMB(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoCarregamentoMBList(Database);
        }

        /// <summary>
        /// O pagamento já lançado com este movimento; null se ainda não foi lançado.
        /// </summary>
        public static DocumentoCarregamentoMB DocumentoMovimento(string movimento)
        {
            DocumentoCarregamentoMBList l = new DocumentoCarregamentoMBList(Sige3AppBase.Database);
            l.SelectRowByMovimento(movimento);
            return l.Count > 0 ? l[0] : null;
        }
    }
}
