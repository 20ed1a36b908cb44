using System;
using QuabeLor.Business.Multibanco;
using QuabeLor.Business.Planos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Pagamentos de documentos recebidos de fora (referências multibanco pagas): o pagamento entra no documento e
    /// na conta do modo de pagamento multibanco, e o movimento fica registado para não ser lançado outra vez.
    /// </summary>
    public static class APIPagamentos
    {
        /// <summary>
        /// Um carregamento foi pago: o documento, a referência, o valor e o documento pago.
        /// </summary>
        public static event Sub<Documento, string, decimal, Documento> OnCarregamento;

        /// <summary>
        /// O modo de pagamento multibanco (o primeiro de tipo MB ou Multibanco); null se não há.
        /// </summary>
        public static ModoPagamento GetModoMultibanco()
        {
            ModoPagamentoList l = ModoPagamentoList.GetAll();
            ModoPagamento m = l.Find(p => p.TipoEnum == ModoPagamentoTipos.MB);
            return m ?? l.Find(p => p.TipoEnum == ModoPagamentoTipos.Multibanco);
        }

        /// <summary>
        /// Paga o documento com o valor recebido pela referência na data dada. Num documento por integrar o pagamento
        /// entra com a integração; num documento já integrado movimenta logo a conta do modo de pagamento. Devolve o
        /// pagamento gravado, null se o documento não existe ou nada foi gravado.
        /// </summary>
        public static DocumentoPagamento PagarDocumento(Documento doc, string referencia, DateTime data, decimal valor, DocumentoMultibanco mb)
        {
            if (doc == null || doc.ID == 0)
                return null;
            ModoPagamento modo = GetModoMultibanco();
            doc.Database.StartTransactionIfStartedByMe(true);
            try
            {
                DocumentoPagamento pag = new DocumentoPagamento(doc.Database)
                {
                    refDocumento = doc.ID,
                    refModoPagamento = modo == null ? 0 : modo.ID,
                    refPlano = modo == null ? 0 : modo.refPlano,
                    Valor = valor,
                    ValorEntregue = valor,
                    DataPagamento = data
                };
                bool integrado = doc.Status == DocumentoStatus.Integrado;
                if (pag.Insert() == 0)
                {
                    doc.Database.RollbackIfStartedByMe(true);
                    return null;
                }
                doc.Pagamentos.Add(pag);
                if (!integrado)
                {
                    if (!doc.Integrar(false).IsOk())
                    {
                        doc.Database.RollbackIfStartedByMe(true);
                        return null;
                    }
                }
                else if (pag.refPlano != 0)
                {
                    Plano plano = new Plano(doc.Database);
                    if (!plano.Select(pag.refPlano))
                    {
                        doc.Database.RollbackIfStartedByMe(true);
                        return null;
                    }
                    plano.Movimentar(valor, doc.InvoiceNo, doc.ID);
                }
                DocumentoCarregamentoMB mov = new DocumentoCarregamentoMB(doc.Database)
                {
                    Movimento = referencia + "-" + data.ToString(),
                    refDocumento = doc.ID,
                    refDocumentoMultibanco = mb == null ? 0 : mb.ID,
                    Valor = valor,
                    Data = data
                };
                if (mov.Insert() == 0)
                {
                    doc.Database.RollbackIfStartedByMe(true);
                    return null;
                }
                doc.Database.CommitIfStartedByMe(true);
                if (doc.TipoDocumentoTipo == TiposDocumento.NotaDeCarregamento && OnCarregamento != null)
                    OnCarregamento(doc, referencia, valor, doc);
                return pag;
            }
            catch
            {
                doc.Database.RollbackIfStartedByMe(true);
                throw;
            }
        }
    }
}
