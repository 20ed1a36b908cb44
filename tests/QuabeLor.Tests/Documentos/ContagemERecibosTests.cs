/*
 * Checks three money paths on the database. The cash-count dialog of a closing returns the notes,
 * coins and MB amounts it was given. A document finds its receipts through DocumentoRecibo rows
 * and its reversals through refDocumentoExtorno. A transfer between two cash accounts creates an
 * Integrado document that moves the amount from one balance to the other.
 */
using System;
using System.Linq;
using System.Reflection;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Recibos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.SIGE3.Gestor.Fecho_Caixa;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// The cash count of a closing (J279) as its dialog shows and returns it, and the links of a document to its
    /// receipts and reversals, on MariaDB.
    /// </summary>
    public class ContagemERecibosTests
    {
        [Fact]
        public void ContagemDoCaixaVoltaDoDialogoComoFoiContada()
        {
            TestApp.Start();
            var contada = new FechoCaixaNumerarioList(Sige3AppBase.Database);
            // The count has three lines: 3 × 0.50 = 1.50, 2 × 20 = 40, and one MB amount of 12.50,
            // for a total of 41.50.
            contada.Add(FechoCaixaNumerario.InsertMoney(0.5m, 3));
            contada.Add(FechoCaixaNumerario.InsertMoney(20m, 2));
            contada.Add(FechoCaixaNumerario.InsertMoney(12.5m, 1, FechoCaixaNumerarioTipos.MB));

            using (var frm = new frmContarValorEmCaixa(null, contada))
            {
                // Numerario stays empty until mioBotao1_Click runs. That handler is private, so
                // reflection invokes it with a null sender.
                Assert.Empty(frm.Numerario);
                typeof(frmContarValorEmCaixa).GetMethod("mioBotao1_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, EventArgs.Empty });

                Assert.Equal(41.5m, frm.Numerario.GetValor());
                FechoCaixaNumerario mb = frm.Numerario.Single(n => n.Tipo == FechoCaixaNumerarioTipos.MB);
                // The MB line keeps its whole amount in Moeda with Quantidade 1, so a total is
                // held as one unit of its own value.
                Assert.Equal(12.5m, mb.Moeda);
                Assert.Equal(1, mb.Quantidade);
            }
        }

        [Fact]
        public void DocumentoConheceOsRecibosQueOPagamEOsSeusEstornos()
        {
            var database = Sige3AppBase.Database;
            var td = new TipoDocumento(database) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
            td.Insert();
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            // Each call creates and inserts a document with one line in the new series, so the
            // four documents differ only by id.
            Func<Documento> novo = () =>
            {
                var d = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
                d.AddLinha(0, "Senha", 1, 2m, 0.23, true);
                d.Insert();
                return d;
            };
            Documento fatura = novo(), recibo = novo(), outra = novo();
            Documento estorno = novo();
            // The reversal is an ordinary document, marked Extorno and pointed at the invoice,
            // then saved with Update.
            estorno.Extorno = true;
            estorno.refDocumentoExtorno = fatura.ID;
            estorno.Update();
            // The receipt link is a single DocumentoRecibo row joining invoice and receipt, and
            // both sides read it back.
            Assert.True(new DocumentoRecibo(database) { refDocumento = fatura.ID, refRecibo = recibo.ID, Valor = 2m }.Insert() > 0);

            Assert.Equal(new[] { recibo.ID }, fatura.Recibos.Select(r => r.Recibo.ID).ToArray());
            Assert.Equal(new[] { fatura.ID }, recibo.ReciboDocumentos.Select(r => r.Documento.ID).ToArray());
            // outra has no links, so its lists come back empty rather than null.
            Assert.Empty(outra.Recibos);
            Assert.Equal(new[] { estorno.ID }, fatura.Estornos.Select(d => d.ID).ToArray());
            Assert.True(Documento.GetByID(estorno.ID).IsExtorno);
            Assert.Empty(outra.Estornos);
        }

        [Fact]
        public void TransferenciaEntreCaixasPassaOValorDeUmaParaOutra()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var contabilidade = MioApplication.SIGE.Params.Contabilidade;
            var seriesAntes = contabilidade.Series;
            // Series may be null, so a new MioSerieParameters is put in place to let
            // OperacoesDiversas be changed. The finally block restores both.
            var series = contabilidade.Series = seriesAntes ?? new QuabeLor.Applications.Configs.StandartParametersClass.MioSerieParameters();
            var antes = series.OperacoesDiversas;
            var td = new TipoDocumento(database) { Codigo = "OD", Nome = "Operações diversas", Tipo = TiposDocumento.OPERACOESDIVERSAS };
            td.Insert();
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "OD", refTipoDocumento = td.ID };
            serie.Insert();
            var origem = new Plano(database) { Codigo = "11" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = "Caixa 1", Tipo = PlanoTipos.Caixa };
            var destino = new Plano(database) { Codigo = "11" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = "Caixa 2", Tipo = PlanoTipos.Caixa };
            origem.Insert(); destino.Insert();
            // The source cash account starts at 30, so a transfer of 10 should leave 20.
            origem.Movimentar(30m, "Fundo", 0);
            try
            {
                // With no OperacoesDiversas series the transfer returns null. An amount of zero
                // also returns null, even once the series is set.
                series.OperacoesDiversas = null;
                Assert.Null(Documento.Transferencia(true, origem, destino, 10m));
                series.OperacoesDiversas = serie;
                Assert.Null(Documento.Transferencia(true, origem, destino, 0m));

                // A real transfer of 10 creates an Integrado document and moves the balances from
                // 30 and 0 to 20 and 10.
                Documento doc = Documento.Transferencia(true, origem, destino, 10m);
                Assert.NotNull(doc);
                Assert.Equal(DocumentoStatus.Integrado, Documento.GetByID(doc.ID).Status);
                Assert.Equal(20m, Plano.GetByID(origem.ID).Saldo);
                Assert.Equal(10m, Plano.GetByID(destino.ID).Saldo);
            }
            finally
            {
                // Puts back the original series and parameter object so later tests start from the
                // same settings.
                series.OperacoesDiversas = antes;
                contabilidade.Series = seriesAntes;
            }
        }
    }
}
