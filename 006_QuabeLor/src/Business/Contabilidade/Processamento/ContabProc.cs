/*
 * Builds one month's accounting run. Processar fixes the period, gathers the ignored series and
 * the configuration, and loads the month's documents. Then, in one transaction, it saves the run,
 * one ContabProcDoc per integrated document, and one ContabProcConta per account touched. Lancar
 * adds the amounts per account in an in-memory list, so each account is inserted once, after every
 * document has been seen. Reads happen before the transaction starts; only the inserts are inside
 * it.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.ContabilidadeSerieParaIgnorars;
using QuabeLor.Business.Contabilidade.Processamento.Config;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Processamento contabilístico de um mês: os débitos e créditos, por conta, dos documentos integrados do mês
    /// (os das séries para ignorar ficam de fora, registados como ignorados).
    /// </summary>
    [Serializable]
    public class ContabProc : tblContabProc
    {
        public ContabProc() : base(Sige3AppBase.Database)
        {
        }

        public ContabProc(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContabProcList(Database);
        }

        /// <summary>
        /// Built again from the stored Inicio and Fim on every read.
        /// </summary>
        public DatePeriod Periodo
        {
            get { return new DatePeriod(Inicio, Fim); }
        }

        /// <summary>
        /// DocumentosIncluidos and DocumentosIgnorados query again on each read; false selects the
        /// included rows and true the ignored ones, matching the Ignorado flag written in
        /// Processar.
        /// </summary>
        public ContabProcDocList DocumentosIncluidos
        {
            get { return ContabProcDocList.GetByProcessamento(this, false); }
        }

        public ContabProcDocList DocumentosIgnorados
        {
            get { return ContabProcDocList.GetByProcessamento(this, true); }
        }

        /// <summary>
        /// Processa o mês dado: grava o processamento, os documentos integrados do mês (incluídos ou ignorados pela
        /// série) e, por conta, os movimentos que os incluídos lançaram (valor negativo a débito, positivo a crédito);
        /// o que um documento não lança em contas vai para a conta de contrapartida da configuração, se a houver.
        /// </summary>
        public ProcessamentoResult Processar(bool TransStart, int ano, int mes)
        {
            // DatePeriod(ano, mes) gives the month's bounds, which become this run's Inicio and
            // Fim.
            DatePeriod periodo = new DatePeriod(ano, mes);
            Inicio = periodo.Inicio;
            Fim = periodo.Fim;
            // Data records when the run was made, taken from Sige3AppBase.Now.
            Data = Sige3AppBase.Now;

            // The IDs of the series to ignore are collected once, and each document's
            // refTipoDocumentoSerie is then checked against them with Contains.
            List<long> ignorar = new List<long>();
            ContabilidadeSerieParaIgnorarList series = new ContabilidadeSerieParaIgnorarList(Database);
            series.SelectAll();
            foreach (ContabilidadeSerieParaIgnorar s in series)
                ignorar.Add(s.refTipoDocumentoSerie);
            // config.refPlano is the contrapartida account; a value of 0 turns the balancing entry
            // off.
            ContabProcConfig config = ContabProcConfigList.SelectForcedOne(Database);
            DocumentoList docs = new DocumentoList(Database);
            // The upper bound is Fim plus one day minus one second, so if Fim falls at midnight of
            // the last day, documents up to 23:59:59 of that day are included. The stored Fim is
            // not changed.
            docs.SelectByPeriodo(new DatePeriod(Inicio, Fim.AddDays(1).AddSeconds(-1)));

            // Start, commit and rollback all receive the same TransStart flag, so they follow one
            // decision about who owns the transaction.
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                // Insert returning 0 means there is no ID for the children to reference, so the
                // run stops before any document or account is written.
                if (Insert() == 0)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return ProcessamentoResult.Erro("Não foi possível gravar o processamento");
                }
                List<ContabProcConta> contas = new List<ContabProcConta>();
                foreach (Documento d in docs)
                {
                    // Documents that are not Integrado get no ContabProcDoc at all, so they appear
                    // in neither the included nor the ignored list.
                    if (d.Status != DocumentoStatus.Integrado) continue;
                    bool ignorado = ignorar.Contains(d.refTipoDocumentoSerie);
                    // Every integrated document is recorded, including the ignored ones. Descricao
                    // is InvoiceNo, followed by " - " and Nome when Nome is not empty.
                    ContabProcDoc doc = new ContabProcDoc(Database) { refContabProc = ID, refDocumento = d.ID, Descricao = d.InvoiceNo + (string.IsNullOrEmpty(d.Nome) ? "" : " - " + d.Nome), Valor = d.Total, Ignorado = ignorado };
                    doc.Insert();
                    // Ignored documents stop here and post nothing to any account.
                    if (ignorado) continue;
                    PlanoCCList movimentos = new PlanoCCList(Database);
                    movimentos.SelectByDocumento(d);
                    // saldo adds up the document's movements so that any imbalance can be offset
                    // below.
                    decimal saldo = 0;
                    foreach (PlanoCC m in movimentos)
                    {
                        Lancar(contas, m.refPlano, m.Valor);
                        saldo += m.Valor;
                    }
                    // A non-zero saldo is posted with the opposite sign so the document nets to
                    // zero. For example, movements of -100 and +60 give a saldo of -40, so +40 is
                    // credited to config.refPlano. When refPlano is 0, the imbalance stays as it
                    // is.
                    if (saldo != 0 && config.refPlano != 0)
                        Lancar(contas, config.refPlano, -saldo);
                }
                // Account totals are inserted only after all documents are done, each carrying the
                // refContabProc set from ID before the loop.
                foreach (ContabProcConta c in contas)
                    c.Insert();
                Database.CommitIfStartedByMe(TransStart);
            }
            catch (Exception ex)
            {
                // Any exception rolls back and resets ID to 0, so the instance no longer carries
                // the ID of a row that was rolled back; the exception message becomes the error
                // result.
                Database.RollbackIfStartedByMe(TransStart);
                ID = 0;
                return ProcessamentoResult.Erro(ex.Message);
            }
            return ProcessamentoResult.Ok();
        }

        private void Lancar(List<ContabProcConta> contas, long refPlano, decimal valor)
        {
            // Linear search by account. The first time an account appears, its Plano is loaded to
            // copy Codigo and Nome, which are left empty if the plan is not found.
            ContabProcConta c = contas.Find(x => x.refPlano == refPlano);
            if (c == null)
            {
                Plano p = Plano.GetByID(Database, refPlano);
                c = new ContabProcConta(Database) { refContabProc = ID, refPlano = refPlano, Codigo = p == null ? "" : p.Codigo, Nome = p == null ? "" : p.Nome };
                contas.Add(c);
            }
            // A negative amount adds its absolute value to Debito, while zero or a positive amount
            // adds to Credito. For example, -25 raises Debito by 25 and +25 raises Credito by 25.
            // The two totals are kept separately, so one account can hold both.
            if (valor < 0) c.Debito -= valor; else c.Credito += valor;
        }
    }
}
