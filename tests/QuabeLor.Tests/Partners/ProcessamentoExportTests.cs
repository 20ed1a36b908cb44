/*
 * Checks a full Primavera PFPQLT export run. The staging tables are created in the test MySQL
 * database, and documents saved by other tests are marked as already sent. The test then saves a
 * fresh invoice and uses Ecras to drive the run list and its dialog. During the test, a private
 * static `_app` field is swapped by reflection for an `AppJanelas`, and the finally block always
 * puts it back. Afterwards the invoice's staging rows are joined into one string and compared,
 * along with the number of history rows the new run wrote.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Partners.Exports;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Partners.Exports;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The Primavera PFPQLT export runs (a SQL Server staging database; here tables of the test database stand in for it).
    /// </summary>
    public class ProcessamentoExportTests
    {
        static string Ligacao()
        {
            var s = ConfigurationManager.AppSettings;
            return "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
        }

        /// <summary>J097: Primavera PFPQLT staging export runs: a new run from the list sends an invoice with its line
        /// and customer to the staging tables, writes the run's history and shows as a new run in the list.</summary>
        [Fact]
        public void NewRunExportsInvoiceToStaging()
        {
            // The field is looked up before `TestApp.Start` runs. Whatever `Start` returns is
            // written back into it in the finally block.
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            var antes = TestApp.Start();
            // This is set after `Start`, so `Start` cannot overwrite it. Every screen the run
            // opens from here on goes through `AppJanelas`.
            app.SetValue(null, new AppJanelas());
            try
            {
                var db = Sige3AppBase.Database;
                using (var c = new MySqlConnection(Ligacao()))
                {
                    c.Open();
                    // `CREATE TABLE IF NOT EXISTS` keeps reruns from failing, but rows from
                    // earlier runs stay in these tables.
                    foreach (var t in new[] {
                        "Terceiro (ID BIGINT AUTO_INCREMENT PRIMARY KEY, TerceiroID BIGINT, TipoTerceiro INT, Nome VARCHAR(200), Morada VARCHAR(200), NIF VARCHAR(20), Telefone VARCHAR(30), Telemovel VARCHAR(30), Email VARCHAR(100), CondicoesPagamento INT)",
                        "Produto (ID BIGINT AUTO_INCREMENT PRIMARY KEY, ProdutoID BIGINT, Codigo VARCHAR(50), Nome VARCHAR(200), Unidade VARCHAR(20), TaxaIva DOUBLE, Preco DECIMAL(18,4))",
                        "Utilizador (ID BIGINT AUTO_INCREMENT PRIMARY KEY, UtilizadorID BIGINT, Nome VARCHAR(200), Grupo VARCHAR(100), Sexo INT, DataNascimento DATETIME, Morada VARCHAR(200), CodigoPostal VARCHAR(20), CodigoPostalExtencao VARCHAR(20), TelCasa VARCHAR(30), Telemovel VARCHAR(30), refTerceiro BIGINT, Ano VARCHAR(50), Turma VARCHAR(50))",
                        "Documento (ID BIGINT AUTO_INCREMENT PRIMARY KEY, DocumentoID BIGINT, TerceiroID BIGINT, TipoTerceiro INT, Nome VARCHAR(200), Morada VARCHAR(200), NIF VARCHAR(20), TipoDoc INT, Serie VARCHAR(50), NumeroDocumento VARCHAR(50), Data DATETIME, DataVencimento DATETIME, CondicaoPagamento INT)",
                        "DocumentoLinha (ID BIGINT AUTO_INCREMENT PRIMARY KEY, DocumentoLinhaID BIGINT, DocumentoID BIGINT, ProdutoID BIGINT, Codigo VARCHAR(50), Nome VARCHAR(200), TaxaIva DOUBLE, DescontoTaxa DOUBLE, Preco DECIMAL(18,4), Quantidade DOUBLE, Unidade VARCHAR(20), refUtilizador BIGINT)",
                        "CentroCusto (ID BIGINT AUTO_INCREMENT PRIMARY KEY, CentroCustoID BIGINT, Codigo VARCHAR(50), Nome VARCHAR(200), DataExportacao DATETIME)",
                        "CentroCustoClassificacao (ID BIGINT AUTO_INCREMENT PRIMARY KEY, refCentroCusto BIGINT, refDocumentoLinha BIGINT, DataExportacao DATETIME)",
                        "u_historico (ID BIGINT AUTO_INCREMENT PRIMARY KEY, DataExp DATETIME, Tabela VARCHAR(50), DataImp DATETIME, UserImp VARCHAR(50), ProcID BIGINT)" })
                        new MySqlCommand("CREATE TABLE IF NOT EXISTS " + t, c).ExecuteNonQuery();
                    // A run sends every document not yet in the staging tables: those other tests saved count as sent by an
                    // earlier run, so this one sends only the invoice below.
                    new MySqlCommand("INSERT INTO Documento (DocumentoID) SELECT DocumentoID FROM tblDocumento WHERE DocumentoID NOT IN (SELECT DocumentoID FROM Documento)", c).ExecuteNonQuery();
                }
                MioApplication.SIGE.Params.Integracoes.ConectSigeExport = Ligacao();
                // Six hex characters of a new GUID make the product, customer and series codes
                // distinct on every run. For example, the product becomes `PQ3fa2c1`.
                string k = Guid.NewGuid().ToString("N").Substring(0, 6);
                var produto = new Produto(db) { Codigo = "PQ" + k, Descricao = "Lanche " + k };
                produto.Insert();
                var cliente = new Terceiro(db) { Codigo = "Q" + k, Nome = "Cliente " + k, NIF = "501234567" };
                cliente.Insert();
                // A new `FT` document type is inserted on each run, so the series hangs off a type
                // that belongs to this test alone.
                var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
                td.Insert();
                var serie = new TipoDocumentoSerie(db) { Codigo = "Q" + k, Nome = "Série Q", refTipoDocumento = td.ID };
                serie.Insert();
                // `refTerceiro` links the invoice to the customer. The final query inner-joins
                // `Terceiro` on it, so without this link the query finds no row.
                var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = new DateTime(2026, 10, 5), DataVencimento = new DateTime(2026, 11, 4), refTerceiro = cliente.ID };
                // The 3 is the quantity. The check reads it back from the `DOUBLE` column as the
                // text `3`.
                doc.AddLinha(produto.ID, "Lanche", 3, 1.50m, 0.23, true);
                doc.Insert();

                // The menu entry is found by its full name and invoked like a static method. Each
                // handler passed to `Ecras.Correr` runs in order as its screen appears: the list
                // opens a new item, the dialog is confirmed with OK, and the list is then closed.
                var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.Partners.Exports.lvProcessamentoExport.Show");
                lvProcessamentoExport lista = null;
                Ecras.Correr(() => entrada.Invoke(null, null),
                    Ecras.Em<lvProcessamentoExport>(lv => { lista = lv; Ecras.Clicar(lv, () => lv.NewItem(null)); }),
                    Ecras.Em<frmProcessamentoExport>(f => Ecras.Clicar(f, () => Ecras.Campo<Button>(f, "botOk").PerformClick())),
                    Ecras.Em<lvProcessamentoExport>(lv => Ecras.Fechar(lv)));

                // the list, read again once the run is done (the dialog hides with OK while the export runs)
                SigeExport run = lista.List.Cast<SigeExport>().OrderBy(r => r.Num).Last();
                // The newest run, by `Num`, must be of the PFPQLT type. Any earlier run in the
                // table is skipped by the ordering.
                Assert.Equal(ExportTipos.PrimaveraPFPQLT, run.Tipo);
                using (var c = new MySqlConnection(Ligacao()))
                {
                    c.Open();
                    // The inner joins require a document, a line and a customer row. If any is
                    // missing, `ExecuteScalar` returns null and the assertion fails. The last
                    // field counts the `u_historico` rows whose `ProcID` is this run's ID.
                    var q = new MySqlCommand("SELECT CONCAT(d.Serie, '|', l.Nome, '|', l.Quantidade, '|', t.Nome, '|', t.NIF, '|', (SELECT COUNT(*) FROM u_historico h WHERE h.ProcID = @run)) FROM Documento d JOIN DocumentoLinha l ON l.DocumentoID = d.DocumentoID JOIN Terceiro t ON t.TerceiroID = d.TerceiroID WHERE d.DocumentoID = @doc", c);
                    q.Parameters.AddWithValue("@doc", doc.ID);
                    q.Parameters.AddWithValue("@run", run.ID);
                    // `Serie` holds the series name, `Série Q`, not its code. The assertion
                    // expects seven history rows for this run.
                    Assert.Equal("Série Q|Lanche|3|Cliente " + k + "|501234567|7", q.ExecuteScalar());
                }
            }
            finally
            {
                // Restoring in finally means later tests never see `AppJanelas`, even when an
                // assertion above fails.
                app.SetValue(null, antes);
            }
        }
    }
}
