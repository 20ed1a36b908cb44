/*
 * Runs the scheduled vending export for the day after the stored last-exported date, then checks
 * one CSV line. The test sets that stored date to three days ago, so the next day to export is two
 * days ago. On that day it creates one machine sale and one counter sale of the same product, and
 * only the machine sale must appear. The export path and the stored date are put back in finally.
 */
using System;
using System.IO;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Schedule;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Vending daily CSV (J108): run by the scheduler (ExportVending), the day after the last exported one gets a file with
    /// the lines sold at the machines.
    /// </summary>
    public class ExportVendingTests
    {
        [Fact]
        public void SyncWritesTheNextDayOfVendingSalesAndRemembersIt()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var integ = MioApplication.SIGE.Params.Integracoes;
            string antes = integ.CaminhoExportacaoFicheiroVending;
            string pasta = Path.Combine(Path.GetTempPath(), "vending_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // Two days back, so the exported day is already over.
            DateTime dia = DateTime.Now.Date.AddDays(-2);
            var cfg = new ConfigParamList(db);
            cfg.SelectByChave("LastExportVending");
            // Reuses the stored key or makes a new one, because UpdateOrInsert handles both cases.
            ConfigParam ultimo = cfg.Count > 0 ? cfg[0] : new ConfigParam(db) { Chave = "LastExportVending" };
            string valorAntes = ultimo.Valor;
            // The last exported day is set to the day before, so this test's day is the next one
            // exported.
            ultimo.Valor = dia.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            ultimo.UpdateOrInsert();

            string codigo = "V" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var produto = new Produto(db) { Descricao = "Água", Codigo = codigo };
            produto.Insert();
            var ut = new Utilizador(db) { Nome = "Vera Vending", Processo = 400000 + DateTime.Now.Ticks % 100000 };
            ut.Insert();
            // refVending marks this document as a machine sale. The counter sale below has no such
            // reference and must be left out.
            var venda = new Documento(db) { Data = dia.AddHours(10).AddMinutes(15), refVending = 1, refUtilizador = ut.ID };
            venda.Insert();
            new DocumentoLinha(db) { refDocumento = venda.ID, refProduto = produto.ID, Quant = 2, Unidade = "UN" }.Insert();
            var balcao = new Documento(db) { Data = dia.AddHours(11), refUtilizador = ut.ID };
            balcao.Insert();
            new DocumentoLinha(db) { refDocumento = balcao.ID, refProduto = produto.ID, Quant = 5, Unidade = "UN" }.Insert();
            try
            {
                integ.CaminhoExportacaoFicheiroVending = pasta;
                Assert.Equal("OK", TarefaAgendada.Correr("ExportVending"));

                string nome = Path.Combine(pasta, "Vending_" + dia.ToString("yyyy-MM-dd") + ".csv");
                if (DateTime.Now.Hour < 1)
                {
                    // before 01:00 the export waits
                    Assert.False(File.Exists(nome));
                    // Returns before the content checks, because no file is expected yet.
                    return;
                }
                string[] linhas = File.ReadAllLines(nome);
                // Other machine sales of that day may share the file, so lines are filtered by
                // this run's product code.
                var nossas = Array.FindAll(linhas, l => l.Contains(";" + codigo + ";"));
                Assert.Single(nossas);
                // The fields are day, time of sale, product code, quantity, unit, process number
                // and name, separated by semicolons.
                Assert.Equal(dia.ToString("yyyy-MM-dd") + ";10:15:00;" + codigo + ";2;UN;" + ut.Processo + ";Vera Vending", nossas[0]);
                cfg.SelectByChave("LastExportVending");
                // After the export, the stored last-exported date advances to the exported day.
                Assert.Equal(dia, DateTime.Parse(cfg[0].Valor));
            }
            finally
            {
                integ.CaminhoExportacaoFicheiroVending = antes;
                cfg.SelectByChave("LastExportVending");
                cfg[0].Valor = valorAntes ?? ultimo.Valor;
                cfg[0].Update();
                Directory.Delete(pasta, true);
            }
        }
    }
}
