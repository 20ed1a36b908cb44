using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoPagamentoList : tblDocumentoPagamentoList<DocumentoPagamento>
    {
        public DocumentoPagamentoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPagamentoList(Sige3Database database) : base(database)
        {
        }

        public decimal Total
        {
            get { return this.Sum(p => p.Valor); }
        }

        public static DocumentoPagamentoList GetByDocumento(Documento doc)
        {
            DocumentoPagamentoList l = new DocumentoPagamentoList(Sige3AppBase.Database);
            if (doc != null && doc.ID != 0) l.SelectRowByDocumento(doc.ID);
            return l;
        }

        /// <summary>
        /// Junta ao resumo por modo de pagamento os pagamentos do documento: cada modo tem uma entrada cujo ValorPago
        /// soma os valores pagos nele, com o sinal do valor dado (negativo para os documentos que devolvem).
        /// </summary>
        public void Adiciona(Documento doc, DocumentoPagamentoList pagamentos, decimal valor)
        {
            if (pagamentos == null) return;
            foreach (DocumentoPagamento p in pagamentos)
            {
                DocumentoPagamento e = Find(x => x.refModoPagamento == p.refModoPagamento);
                if (e == null)
                {
                    e = new DocumentoPagamento(Database) { refModoPagamento = p.refModoPagamento, refPlano = p.refPlano };
                    Add(e);
                }
                e.ValorPago += valor < 0 ? -Math.Abs(p.Valor) : p.Valor;
            }
        }

        /// <summary>
        /// O mesmo que Adiciona, para o resumo por modo de pagamento do talão de total do fecho de caixa.
        /// </summary>
        public void AdicionaFC(Documento doc, DocumentoPagamentoList pagamentos, decimal valor)
        {
            Adiciona(doc, pagamentos, valor);
        }
    }
}
