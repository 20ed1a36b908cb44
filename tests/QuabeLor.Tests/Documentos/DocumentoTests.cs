/*
 * Sale and top-up documents are built in memory, stored in MariaDB through Sige3AppBase.Database,
 * and read back. Each test first makes a document type and series of its own with NovaSerie, so a
 * document's number depends only on that test's documents. The top-up tests post a line of type
 * Carregamento to a Plano with InsertAndIntegrate and then read the account's balance. The last
 * test drives the document grid inside a shown Form, once through its context menu and once
 * through DoCommit.
 */
using System;
using System.Linq;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// Sale documents (numbered in their series, totalled) and top-ups posted to a user's account, on MariaDB.
    /// </summary>
    public class DocumentoTests
    {
        private static TipoDocumentoSerie NovaSerie(Sige3Database database, TiposDocumento tipo)
        {
            // Every type made here has the code "FS", and its name is the enum's name. InvoiceNo
            // begins with this code, as checked further down.
            var td = new TipoDocumento(database) { Codigo = "FS", Nome = tipo.ToString(), Tipo = tipo };
            td.Insert();
            // The series code is the first six hex digits of a new Guid. Each test therefore
            // normally gets a fresh series, whose numbering starts at 1.
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            // The series is inserted after the type, so refTipoDocumento already holds the ID that
            // td.Insert gave it.
            serie.Insert();
            return serie;
        }

        [Fact]
        public void VendaComLinhasGravadaNumeradaNaSerieETotalizada()
        {
            var database = Sige3AppBase.Database;
            TipoDocumentoSerie serie = NovaSerie(database, TiposDocumento.FaturaSimplificada);

            var doc = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            doc.AddLinha(0, "Sopa", 2, 1.50m, 0.23, true);
            doc.AddLinha(0, "Pão", 3, 0.20m, 0.06, false).DescontoTaxa = 0.5;
            // Insert returns a positive value when the row is stored. The first document of the
            // fresh series takes number 1 and is left Aberto (not integrated).
            Assert.True(doc.Insert() > 0);
            Assert.Equal(1, doc.Num);
            Assert.Equal(DocumentoStatus.Aberto, doc.Status);

            var segundo = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            segundo.AddLinha(0, "Água", 1, 0.80m, 0.23, true);
            segundo.Insert();
            // A second document in the same series takes the next number, 2.
            Assert.Equal(2, segundo.Num);

            Documento lido = Documento.GetByID(doc.ID);
            Assert.Equal(2, lido.Linhas.Count);
            Assert.Equal(TiposDocumento.FaturaSimplificada, lido.TipoDocumentoTipo);
            // 2 x 1,50 com IVA + 3 x 0,20 com 50 % de desconto e 6 % de IVA (0,30 + 0,02)
            Assert.Equal(3.32m, lido.Total);
            // The invoice number is the type code, a space, the series code, a slash and the
            // document number. A series coded a1b2c3 gives "FS a1b2c3/1".
            Assert.Equal("FS " + serie.Codigo + "/1", lido.InvoiceNo);
        }

        [Fact]
        public void CarregamentoIntegradoSobeOSaldoDaContaDoUtilizador()
        {
            var database = Sige3AppBase.Database;
            TipoDocumentoSerie serie = NovaSerie(database, TiposDocumento.NotaDeCarregamento);
            // The account code is "2111" plus four hex digits from a Guid, so each run adds a new
            // account.
            var conta = new Plano(database) { Codigo = "2111" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = "Conta do aluno" };
            conta.Insert();
            // The opening movement of 5 lets the check show that the top-up adds to the balance: 5
            // + 20 = 25.
            conta.Movimentar(5m, "Saldo inicial", 0);

            var doc = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            DocumentoLinha linha = doc.AddLinha(0, "Carregamento", 1, 20m, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            linha.refPlano = conta.ID;
            // InsertAndIntegrate(true) stores the document and posts its lines. The Carregamento
            // line's refPlano is the account that receives the 20.
            InsertAndIntegrateResult res = doc.InsertAndIntegrate(true);

            Assert.True(res.IsOk(), res.GetErrorMessage());
            Assert.Equal(25m, Plano.GetByID(conta.ID).Saldo);
            Assert.Equal(DocumentoStatus.Integrado, Documento.GetByID(doc.ID).Status);
            // Integrating the already integrated document a second time returns
            // Documento_Integrado.
            Assert.Equal(IntegracaoResult.Results.Documento_Integrado, doc.Integrar(true).Result);
        }

        [Fact]
        public void CarregamentoDoUtilizadorSemContaIndicadaSobeOSaldoDaSuaConta()
        {
            var database = Sige3AppBase.Database;
            TipoDocumentoSerie serie = NovaSerie(database, TiposDocumento.NotaDeCarregamento);
            var aluno = new Utilizador(database) { Nome = "Aluno " + serie.Codigo };
            aluno.Insert();
            var plano = new Plano(database) { Codigo = "2112" + serie.Codigo, Nome = "Conta de " + aluno.Nome };
            plano.Insert();
            // The user is linked to the account through a UtilizadorConta of type Normal.
            // Utilizador.GetByID(...).Conta then reads that link back.
            new UtilizadorConta(database) { refUtilizador = aluno.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
            UtilizadorConta conta = Utilizador.GetByID(aluno.ID).Conta;

            // Only the document names the user and the user's account. The line gets no refPlano,
            // and the 15 still reaches the plan of the user's account.
            var doc = new Documento(database) { refTipoDocumentoSerie = serie.ID, refUtilizador = aluno.ID, refUtilizadorConta = conta.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            doc.AddLinha(0, "Carregamento", 1, 15m, 0, true).Tipo = DocumentoLinhaTipos.Carregamento;

            Assert.True(doc.InsertAndIntegrate(true).IsOk());
            Assert.Equal(15m, Plano.GetByID(conta.refPlano).Saldo);
            Assert.Equal(aluno.ID, Documento.GetByID(doc.ID).Utilizador.ID);
        }

        [Fact]
        public void CarregamentoParaContaInexistenteNaoFicaGravado()
        {
            var database = Sige3AppBase.Database;
            TipoDocumentoSerie serie = NovaSerie(database, TiposDocumento.NotaDeCarregamento);
            var doc = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            DocumentoLinha linha = doc.AddLinha(0, "Carregamento", 1, 20m, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            // long.MaxValue is used as an account ID that no row has.
            linha.refPlano = long.MaxValue;

            InsertAndIntegrateResult res = doc.InsertAndIntegrate(true);

            Assert.False(res.IsOk());
            Assert.Equal(IntegracaoResult.Results.Linha_PlanoNull, res.IntegracaoResult.Result);
            // A failed integration leaves no document behind: GetByID finds nothing for the ID.
            Assert.Null(Documento.GetByID(doc.ID));
        }

        /// <summary>
        /// The document grid's context menu: its delete entry deletes the current line; the line of a credit note
        /// that reverses a sale keeps its locks when committed.
        /// </summary>
        [Fact]
        public void OApagarLinhaDoMenuDaGrelhaApagaALinha()
        {
            var database = Sige3AppBase.Database;
            var doc = new Documento(database) { refTipoDocumentoSerie = NovaSerie(database, TiposDocumento.FaturaSimplificada).ID };
            using (var f = new System.Windows.Forms.Form())
            {
                // With AllowUserToAddRows off there is no new-row placeholder, so the grid's rows
                // match the document's lines.
                var grid = new QuabeLor.SIGE3.Gestor.Documentos.Componetes.GridDocumento { AllowUserToAddRows = false };
                f.Controls.Add(grid);
                f.Show();
                grid.SetDoc(doc);
                grid.AddLine(DocumentoLinhaTipos.Texto);
                // After SetDoc and one AddLine the document holds two lines. This is the count the
                // delete entry must reduce to one.
                Assert.Equal(2, doc.Linhas.Count);
                // The menu's click on its delete entry, as the user's right click and choice raise it.
                var menu = grid.ContextMenuStrip;
                // OnItemClicked is protected on ToolStrip, so it is reached by reflection. The
                // item passed is the one whose text is the ApagarLinha resource; Single throws if
                // the menu has none or several such entries.
                typeof(System.Windows.Forms.ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu,
                    new object[] { new System.Windows.Forms.ToolStripItemClickedEventArgs(menu.Items.Cast<System.Windows.Forms.ToolStripItem>().Single(i => i.Text == QuabeLor.Strings.MioResources.ApagarLinha)) });
                Assert.Equal(1, doc.Linhas.Count);
            }

            // A credit note that reverses a stored sale: committing its line leaves the line's cells locked.
            var venda = new Documento(database) { refTipoDocumentoSerie = NovaSerie(database, TiposDocumento.FaturaSimplificada).ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            venda.AddLinha(0, "Sopa", 2, 1.50m, 0.23, true);
            Assert.True(venda.Insert() > 0);
            // refDocumentoExtorno ties the credit note to the sale stored just above. That link is
            // what the cell locks depend on.
            var nota = new Documento(database) { refTipoDocumentoSerie = NovaSerie(database, TiposDocumento.NotaCredito).ID, refDocumentoExtorno = venda.ID };
            nota.AddLinha(0, "Sopa", 2, 1.50m, 0.23, true);
            using (var f = new System.Windows.Forms.Form())
            {
                var grid = new QuabeLor.SIGE3.Gestor.Documentos.Componetes.GridDocumento { AllowUserToAddRows = false };
                f.Controls.Add(grid);
                f.Show();
                grid.SetDoc(nota);
                // Committing the first row must leave cells 0 and 3 read-only.
                grid.DoCommit(grid.Rows[0]);
                Assert.True(grid.Rows[0].Cells[0].ReadOnly && grid.Rows[0].Cells[3].ReadOnly);
            }
        }
    }
}
