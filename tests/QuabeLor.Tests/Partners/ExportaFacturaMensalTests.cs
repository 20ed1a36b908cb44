using System;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Partners.GPS;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// GPS monthly-invoice aggregation (J099): the monthly invoices of the period on accounts of the given type are
    /// joined, per person, into one document of the monthly-invoice user, each person's lines under their heading.
    /// </summary>
    public class ExportaFacturaMensalTests
    {
        private static TipoDocumentoSerie NovaSerie(TiposDocumento tipo)
        {
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "FM", Nome = tipo.ToString(), Tipo = tipo };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            return serie;
        }

        [Fact]
        public void FacturasMensaisDoPeriodoFicamNumDocumentoDoUtilizadorDaFacturaMensal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            TipoDocumentoSerie mensal = NovaSerie(TiposDocumento.FacturaMensal);
            TipoDocumentoSerie geral = NovaSerie(TiposDocumento.FaturaSimplificada);
            var configuracao = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.Indefinido, Data = DateTime.Now.AddDays(-1), refTipoDocumentoSerie = geral.ID };
            configuracao.Insert();
            var gps = new Utilizador(db) { Nome = "GPS " + mensal.Codigo };
            gps.Insert();
            MioApplication.SIGE.Params.Integracoes.UtilizadorFacturaMensal = gps;

            // The period's year comes after every document of the database, so the export joins only these invoices (a year
            // drawn at random took one of a few values, DateTime.Ticks being a multiple of 10 here, and joined another run's).
            int ano = Convert.ToInt32(((QuabeLor.Data.MioDatabase)db.MioDatabase).ExecuteScalar("SELECT GREATEST(2200, IFNULL(YEAR(MAX(Data)), 0) + 1) FROM tblDocumento"));
            var dia = new DateTime(ano, 5, 10);
            // two people, each invoice's line the first of its own invoice
            foreach (int processo in new[] { 4711, 4712 })
            {
                var aluno = new Utilizador(db) { Nome = "Aluno " + mensal.Codigo + processo, Processo = processo };
                aluno.Insert();
                var conta = new UtilizadorConta(db) { refUtilizador = aluno.ID, Tipo = ContaTipos.Subsidiada };
                conta.Insert();
                foreach (string artigo in processo == 4711 ? new[] { "Almoço", "Lanche" } : new[] { "Jantar" })
                {
                    var doc = new Documento(db) { refTipoDocumentoSerie = mensal.ID, refUtilizador = aluno.ID, refUtilizadorConta = conta.ID, Data = dia, DataVencimento = dia };
                    doc.AddLinha(0, artigo, 1, 3m, 0, true);
                    Assert.True(doc.Insert() > 0);
                }
            }

            Assert.True(ExportaFacturaMensal.Exportar(new DateTime(ano, 5, 1), new DateTime(ano, 5, 31), ContaTipos.Subsidiada));

            DocumentoList docs = DocumentoList.GetByUtilizador(gps.ID);
            Assert.Single(docs);
            DocumentoLinhaList linhas = Documento.GetByID(db, docs[0].ID).Linhas;
            string nome = "Aluno " + mensal.Codigo;
            Assert.Equal(new[] { "4711 - " + nome + 4711, "Almoço", "Lanche", "4712 - " + nome + 4712, "Jantar" }, Array.ConvertAll(linhas.ToArray(), l => l.Descricao));
            Assert.Equal(9m, linhas.TotalComIva);
            Assert.Equal(geral.ID, docs[0].refTipoDocumentoSerie);

            // With the series' document type removed, the joined document is not integrated: the export fails.
            var tipoGeral = geral.TipoDocumento;
            Assert.True(tipoGeral.Delete());
            Assert.False(ExportaFacturaMensal.Exportar(new DateTime(ano, 5, 1), new DateTime(ano, 5, 31), ContaTipos.Subsidiada));
            // The type is put back, so no series of a removed type is left to the other tests.
            Assert.True(tipoGeral.Update());
            configuracao.Purge();
        }
    }
}
