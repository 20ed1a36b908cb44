/*
 * Prepares slip printing and inserts an account, an integrated document, and a movement of -12.5
 * on that account in a random far-future month. It then runs the accounting processing for that
 * month and prints rptDocumentoContabilistico over the run's period. A4.Paginas captures the
 * pages, and exactly one page with ink is expected.
 */
using System;
using QuabeLor.Business.Contabilidade.Processamento;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Financeiros.Contabilidade;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J039: the accounting document (#1001), printed for a run's period as the runs' list prints it (here in preview,
    /// the machine has no printer), is one page listing the run's accounts.
    /// </summary>
    [Collection("Sem paralelo")]
    public class DocumentoContabilisticoTests
    {
        [Fact]
        public void ARunsAccountsPrintOnOnePage()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            string nome = "DC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Random.Next(98) gives 0 to 97, so the year is 2101 to 2198. This keeps the month
            // free of other runs' data.
            var mes = new DateTime(2101 + new Random().Next(98), 2, 10);
            var conta = new Plano(db) { Codigo = nome, Nome = "Conta " + nome, Tipo = PlanoTipos.Cliente };
            var doc = new Documento(db) { Data = mes, Status = DocumentoStatus.Integrado };
            Assert.True(conta.Insert() > 0 && doc.Insert() > 0);
            Assert.True(new PlanoCC(db) { refPlano = conta.ID, Valor = -12.5m, Data = mes, Descricao = "x", refDocumento = doc.ID }.Insert() > 0);
            var run = new ContabProc(db) { Nome = nome };
            Assert.Equal(ProcessamentoResult.Results.OK, run.Processar(true, mes.Year, mes.Month).Result);

            // The period is passed through static DataI and DataF, so they must be set before
            // RPTPrint reads them.
            rptDocumentoContabilistico.DataI = run.Periodo.Inicio;
            rptDocumentoContabilistico.DataF = run.Periodo.Fim;
            var paginas = A4.Paginas(() => rptDocumentoContabilistico.RPTPrint(new ReportSettings(null, true, "Imprimir", null, SettingsTipos.Normal)));

            Assert.True(A4.Tinta(Assert.Single(paginas)) > 0);
        }
    }
}
