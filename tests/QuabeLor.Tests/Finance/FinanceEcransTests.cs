/*
 * Drives the Gestor's finance list viewers and record screens against MariaDB and checks what they
 * list, create and post. Most tests call TestApp.Start first and create their own accounts,
 * series, clients and documents, with codes and names made unique by Guid fragments. Abrir loads a
 * viewer the way the screens do: it sets the viewer's list method and refreshes it. Screen flows
 * go through Ecras.Correr, which takes the action that opens the first window and then one
 * Ecras.Em handler per window, in the order the windows open. Tests that change shared parameters
 * restore them in finally, and several purge their rows at the end.
 */
using System;
using System.Collections;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.CAES;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// The Gestor's finance screens: accounts, current-account movements, transfers, clients, document types, CAE
    /// codes and social top-ups, each list loaded from MariaDB as the menu or the tree loads it.
    /// </summary>
    public class FinanceEcransTests
    {
        /// <summary>
        /// Abrir gives the viewer its list method and calls Refresh, so the viewer reads the list
        /// itself. It returns the viewer's List cast to T; an element of another type throws at
        /// Cast.
        /// </summary>
        private static T[] Abrir<T>(ListViewer lv, Func<IEnumerable> lista)
        {
            // The test application is started here too, so a viewer opened through Abrir always
            // runs inside it.
            TestApp.Start();
            lv.SetListMethod(lista);
            lv.Refresh();
            return lv.List.Cast<T>().ToArray();
        }

        private static string Novo(string p)
        {
            // Adds eight hex digits to the prefix, e.g. Novo("Conta ") gives "Conta " followed by
            // eight hex characters, so names from different runs do not clash.
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Plano NovaConta(PlanoTipos tipo, bool dinamica = false)
        {
            // The code is "9" plus seven hex digits, eight characters in all. The account starts
            // with no movements, so its balance is 0.
            var p = new Plano(Sige3AppBase.Database) { Codigo = "9" + Guid.NewGuid().ToString("N").Substring(0, 7), Nome = Novo("Conta "), Tipo = tipo, Dinamica = dinamica };
            Assert.True(p.Insert() > 0);
            return p;
        }

        private static TipoDocumentoSerie NovaSerie(TiposDocumento tipo)
        {
            // The type code is "T" plus four hex digits and the series code is six hex digits. The
            // series is inserted after the type so refTipoDocumento holds the type's new ID.
            var td = new TipoDocumento(Sige3AppBase.Database) { Codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = Novo("Tipo "), Tipo = tipo };
            Assert.True(td.Insert() > 0);
            var serie = new TipoDocumentoSerie(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), refTipoDocumento = td.ID };
            Assert.True(serie.Insert() > 0);
            return serie;
        }

        /// <summary>J269: the chart of accounts by code, and the dynamic accounts' list only with the dynamic ones.</summary>
        [Fact]
        public void PlanoDeContasEContasDinamicas()
        {
            TestApp.Start();
            var fixa = NovaConta(PlanoTipos.Caixa);
            var dinamica = NovaConta(PlanoTipos.Caixa, true);
            var todas = Abrir<Plano>(new QuabeLor.SIGE3.Gestor.Planos.lvPlano(), PlanoList.GetAllOrderByCodigo);
            // The codes as listed must equal the same codes sorted ordinally without case. This is
            // what shows that the list comes in code order.
            Assert.Equal(todas.Select(p => p.Codigo).OrderBy(c => c, StringComparer.OrdinalIgnoreCase).ToArray(), todas.Select(p => p.Codigo).ToArray());
            Assert.Contains(todas, p => p.ID == fixa.ID);
            // The dynamic accounts' viewer must hold the account made with Dinamica = true and
            // must not hold the fixed one.
            var dinamicas = Abrir<Plano>(new QuabeLor.SIGE3.Gestor.Planos.lvContaDinamica(), PlanoList.GetDinamicas);
            Assert.Contains(dinamicas, p => p.ID == dinamica.ID);
            Assert.DoesNotContain(dinamicas, p => p.ID == fixa.ID);
        }

        /// <summary>J270: an account's current-account movements of the period; a new movement takes the account.</summary>
        [Fact]
        public void MovimentosDaContaCorrente()
        {
            TestApp.Start();
            var conta = NovaConta(PlanoTipos.Caixa);
            // The movement is dated two days back, inside the period of 160 days up to today that
            // the list reads.
            var mov = new PlanoCC(Sige3AppBase.Database) { refPlano = conta.ID, Data = DateTime.Now.AddDays(-2), Descricao = "Saldo inicial", Valor = 12.5m, IsSaldoInicial = true };
            Assert.True(mov.Insert() > 0);
            var lv = new QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC { ParentObject = conta };
            // DateTime.Today.AddDays(1).AddSeconds(-1) is 23:59:59 today, so movements from any
            // time today are included.
            var lista = Abrir<PlanoCC>(lv, () => { var l = new PlanoCCList(Sige3AppBase.Database); l.SelectByPlanoPeriodo(conta, DateTime.Today.AddDays(-160), DateTime.Today.AddDays(1).AddSeconds(-1)); return l; });
            Assert.Equal(12.5m, lista.Single().Valor);
            // With ParentObject set to the account, a new item from CreateItem already carries
            // that account's ID.
            Assert.Equal(conta.ID, ((PlanoCC)lv.CreateItem()).refPlano);
        }

        /// <summary>J270: the current account opens on its last movement (lvPlanoCC selects it), and Ver Documento shows
        /// that movement's document, not the first movement's.</summary>
        [Fact]
        public void VerDocumentoDoMovimentoSeleccionado()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var conta = NovaConta(PlanoTipos.Caixa);
            // Two movements are stored: an older one with no document, and a newer one tied to
            // doc. The preview must show the newer movement's document.
            Assert.True(new PlanoCC(db) { refPlano = conta.ID, Data = DateTime.Now.AddDays(-2), Descricao = "Saldo inicial", Valor = 5m }.Insert() > 0);
            var doc = new Documento(db) { Data = DateTime.Now, refTipoDocumentoSerie = NovaSerie(TiposDocumento.NotaDeCarregamento).ID };
            Assert.True(doc.Insert() > 0);
            Assert.True(new PlanoCC(db) { refPlano = conta.ID, Data = DateTime.Now, Descricao = "Carregamento", Valor = 10m, refDocumento = doc.ID }.Insert() > 0);
            string previsto = null;
            // The flow opens the account's current account and clicks Ver Documento. It then
            // records the title of the print preview that opens and closes it, and finally closes
            // the list.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC.ShowByPlano(conta),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.VerDocumento).PerformClick())),
                Ecras.Em<QuabeLor.Print.PrintPreview>(f => { previsto = f.Text; f.Close(); }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC>(lv => Ecras.Fechar(lv)));
            // The preview's title is "SIGE-" followed by the document's Descricao as read from the
            // database.
            Assert.Equal("SIGE-" + Documento.GetByID(doc.ID).Descricao, previsto);
        }

        /// <summary>J271: a transfer between two cash accounts, in the series of the miscellaneous operations.</summary>
        [Fact]
        public void TransferenciaEntreCaixas()
        {
            TestApp.Start();
            var contabilidade = QuabeLor.Business.MioApplication.SIGE.Params.Contabilidade;
            // The accounting series parameters are shared by the application. The old object is
            // kept here and put back in finally, so later tests see the series as they were.
            var antes = contabilidade.Series;
            var series = contabilidade.Series = new QuabeLor.Applications.Configs.StandartParametersClass.MioSerieParameters();
            var origem = NovaConta(PlanoTipos.Caixa);
            var destino = NovaConta(PlanoTipos.Caixa);
            try
            {
                series.OperacoesDiversas = null;
                // With no series set for miscellaneous operations, Transferencia makes no document
                // and returns null.
                Assert.Null(Documento.Transferencia(true, origem, destino, 10m));
                series.OperacoesDiversas = NovaSerie(TiposDocumento.VENDADINHEIRO);
                // Once a series is set the transfer goes through. Both new accounts start at 0, so
                // moving 10 leaves the origin at -10 and the destination at 10.
                Assert.NotNull(Documento.Transferencia(true, origem, destino, 10m));
                Assert.Equal(-10m, origem.Saldo);
                Assert.Equal(10m, destino.Saldo);
            }
            finally
            {
                contabilidade.Series = antes;
            }
        }

        /// <summary>J272: the tree's clients node lists the clients, not the suppliers; a client deleted (Apagar) leaves it.</summary>
        [Fact]
        public void Clientes()
        {
            TestApp.Start();
            // Only the client gets a NIF; the list check below reads it back from the client's
            // row.
            var cliente = new Terceiro(Sige3AppBase.Database) { Codigo = Novo("C"), Nome = Novo("Cliente "), Tipo = TerceiroTipos.Cliente, NIF = "123456789" };
            var fornecedor = new Terceiro(Sige3AppBase.Database) { Codigo = Novo("F"), Nome = Novo("Fornecedor "), Tipo = TerceiroTipos.Fornecedor };
            Assert.True(cliente.Insert() > 0 && fornecedor.Insert() > 0);
            // The clients' list method must return the client and leave out the supplier made
            // beside it.
            var lista = Abrir<Terceiro>(new QuabeLor.SIGE3.Gestor.Terceiros.lvTerceiro(), TerceiroList.GetClientes);
            Assert.Equal("123456789", lista.Single(t => t.ID == cliente.ID).NIF);
            Assert.DoesNotContain(lista, t => t.ID == fornecedor.ID);
            // Delete must succeed, and a fresh GetClientes must no longer return the client. Both
            // rows are then purged so they do not accumulate.
            Assert.True(cliente.Delete());
            Assert.DoesNotContain(TerceiroList.GetClientes(), t => t.ID == cliente.ID);
            cliente.Purge(); fornecedor.Purge();
        }

        /// <summary>J272: a payment mode made with the Novo of the list beside the client's payment mode keeps its
        /// code, type and account, and a station's payment mode record offers it by name.</summary>
        [Fact]
        public void ModoPagamentoNovoDaListaDoCliente()
        {
            TestApp.Start();
            var conta = NovaConta(PlanoTipos.Caixa);
            var nome = Novo("MB WAY ");
            // The flow opens the payment modes' list and clicks Novo. It then fills the record's
            // fields and confirms with OK, and finally closes the list.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos.lvModoPagamento.ShowAll(),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos.lvModoPagamento>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                Ecras.Em<ItemViewer>(iv =>
                {
                    Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtNome").Text = nome;
                    Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtCodigo").Text = "MBW";
                    // The combo's value is the enum's int value, so the type is set as
                    // (int)ModoPagamentoTipos.MBWay.
                    Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cmbTipo").SelectedValue = (int)ModoPagamentoTipos.MBWay;
                    Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cmbConta").SelectedValue = conta.ID;
                    // ValidateChildren runs the form's validation on every field before OK is
                    // clicked, as leaving the fields would.
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos.lvModoPagamento>(lv => Ecras.Fechar(lv)));
            // The mode is found by its unique name. Single fails if the OK did not save it or
            // saved it twice.
            var modo = ModoPagamentoList.GetAll().Single(m => m.Nome == nome);
            // Code, type and account are compared as one array, so a single failure shows all
            // three values.
            Assert.Equal(new object[] { "MBW", ModoPagamentoTipos.MBWay, conta.ID }, new object[] { modo.Codigo, modo.TipoEnum, modo.refPlano });
            using (var f = new System.Windows.Forms.Form())
            {
                // A station's payment mode record is opened on a new PostoModoPagamento. Its
                // cmbEntidade items, as displayed, must include the new mode's name.
                var iv = new QuabeLor.SIGE3.Gestor.Postos.ivPostoModoPagamento { Item = new QuabeLor.Business.Config.RedeSIGE.Postos.PostoModoPagamento() };
                f.Controls.Add(iv);
                f.Show();
                var cmb = Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cmbEntidade");
                Assert.Contains(nome, cmb.Items.Cast<object>().Select(cmb.GetItemText));
            }
            modo.Purge();
        }

        /// <summary>J274: the document types' list of the menu, by name.</summary>
        [Fact]
        public void TiposDeDocumentoPorNome()
        {
            TestApp.Start();
            // B is inserted before A, so ordering by name differs from insertion order. "ZZ Tipo A
            // …" sorts before "ZZ Tipo B …".
            var b = new TipoDocumento(Sige3AppBase.Database) { Codigo = "ZB", Nome = Novo("ZZ Tipo B "), Tipo = TiposDocumento.Factura };
            var a = new TipoDocumento(Sige3AppBase.Database) { Codigo = "ZA", Nome = Novo("ZZ Tipo A "), Tipo = TiposDocumento.Factura };
            Assert.True(b.Insert() > 0 && a.Insert() > 0);
            // The list as the menu loads it is sorted with Sort("Nome"), and a second list is
            // sorted by a lambda on Nome. Each must put A before B.
            var lista = Abrir<TipoDocumento>(new QuabeLor.SIGE3.Gestor.Documentos.Tipos.lvTipoDocumentos(), () => { var l = TipoDocumentoList.GetAll(); l.Sort("Nome"); return l; }).ToList();
            Assert.True(lista.FindIndex(t => t.ID == a.ID) < lista.FindIndex(t => t.ID == b.ID));
            var porNome = TipoDocumentoList.GetAll();
            porNome.Sort<TipoDocumento>(t => t.Nome);
            Assert.True(porNome.FindIndex(t => t.ID == a.ID) < porNome.FindIndex(t => t.ID == b.ID));
            // A type's record, opened from the list, keeps its default number of copies; a series of the type
            // without a number of its own prints that many.
            Ecras.Correr(() => new QuabeLor.SIGE3.Gestor.Documentos.Tipos.lvTipoDocumentos().Edit(a), Ecras.Em<QuabeLor.SIGE3.Gestor.Documentos.Tipos.ivTipoDocumentos>(iv =>
            {
                // The record opened from the list is set to 3 copies and saved with OK. The value
                // is then read back from the database.
                Ecras.Campo<System.Windows.Forms.NumericUpDown>(iv, "nudCopias").Value = 3;
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
            }));
            Assert.Equal(3, TipoDocumento.GetByID(a.ID).NumeroCopiasDefeito);
            // This series sets no number of copies of its own, so GetCopias falls back to the
            // type's default of 3.
            var serie = new TipoDocumentoSerie(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), refTipoDocumento = a.ID };
            Assert.True(serie.Insert() > 0);
            Assert.Equal(3, serie.GetCopias());
            serie.Purge(); a.Purge(); b.Purge();

            // The menu's list (ShowAll) reads the types again after its Novo: the type saved there is listed.
            string nome = Novo("ZZ Tipo C ");
            bool listado = false;
            // The flow opens the menu's list and creates a new item through NewItem. It fills code
            // and name and confirms, then checks the list in the same window before closing it.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Documentos.Tipos.lvTipoDocumentos.ShowAll(),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Documentos.Tipos.lvTipoDocumentos>(lv => Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()))),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Documentos.Tipos.ivTipoDocumentos>(iv =>
                {
                    Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtCodigo").Text = "ZC";
                    Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtNome").Text = nome;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Documentos.Tipos.lvTipoDocumentos>(lv =>
                {
                    // The check is taken while the list is still open, so it reflects the viewer's
                    // own reread after the Novo.
                    listado = lv.List.Cast<TipoDocumento>().Any(t => t.Nome == nome);
                    Ecras.Fechar(lv);
                }));
            var c = TipoDocumentoList.GetAll().Cast<TipoDocumento>().Single(t => t.Nome == nome);
            // The type is purged before the assert, so the row is removed even when the check
            // fails. Single throws if the type was not saved.
            c.Purge();
            Assert.True(listado);
        }

        /// <summary>J277: the CAE codes' list of the menu.</summary>
        [Fact]
        public void CodigosCAE()
        {
            TestApp.Start();
            var cae = new CAE(Sige3AppBase.Database) { Codigo = "85310", Nome = Novo("Ensino ") };
            Assert.True(cae.Insert() > 0);
            // The list method is ListViewer.GetAll over CAEList, which reads every CAE code.
            var lista = Abrir<CAE>(new QuabeLor.SIGE3.Gestor.Documentos.CAES.lvCAE(), ListViewer.GetAll<CAEList>);
            Assert.Equal("85310", lista.Single(c => c.ID == cae.ID).Codigo);
            cae.Purge();
        }

        /// <summary>J280: the social top-ups' list holds only the documents of that type; their closings list the exits.</summary>
        [Fact]
        public void CarregamentosSociaisEFechos()
        {
            TestApp.Start();
            var aluno = QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.NovoUtilizador();
            // The process number 4280 is what the social top-up's row must show in its
            // PropProcessoEntidade column.
            aluno.Processo = 4280;
            Assert.True(aluno.Update());
            // Both documents are dated five minutes back, inside the 360-day window read below.
            // Only their types differ.
            var social = new Documento(Sige3AppBase.Database) { Descricao = Novo("Social "), refTipoDocumentoSerie = NovaSerie(TiposDocumento.CarregamentoSocial).ID, Data = DateTime.Now.AddMinutes(-5), DataVencimento = DateTime.Now, refUtilizador = aluno.ID };
            var venda = new Documento(Sige3AppBase.Database) { Descricao = Novo("Venda "), refTipoDocumentoSerie = NovaSerie(TiposDocumento.VENDADINHEIRO).ID, Data = DateTime.Now.AddMinutes(-5), DataVencimento = DateTime.Now };
            Assert.True(social.Insert() > 0 && venda.Insert() > 0);
            var lv = new QuabeLor.SIGE3.Gestor.CarregamentosSocial.lvDocumento();
            // CreateControl builds the viewer's controls, so its Grid has rows whose cells can be
            // read after the refresh.
            lv.CreateControl();
            var docs = Abrir<Documento>(lv, () => DocumentoList.GetByTipoInicioFim(Sige3AppBase.Database, TiposDocumento.CarregamentoSocial, DateTime.Now.AddDays(-360), DateTime.Now));
            Assert.Contains(docs, d => d.ID == social.ID);
            Assert.DoesNotContain(docs, d => d.ID == venda.ID);
            var linha = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((Documento)r.DataBoundItem).ID == social.ID);
            Assert.Equal("4280", Convert.ToString(linha.Cells["PropProcessoEntidade"].Value));
            Assert.Equal(aluno.Nome, linha.Cells["PropNomeEntidade"].Value);

            // A Saida and a FechoCaixa are stored with the same date and value. The list asks only
            // for type Saida over the last seven days, so only the exit may appear.
            var saida = new FechoCaixa(Sige3AppBase.Database) { Data = DateTime.Now.AddHours(-1), Tipo = FechoCaixaTipos.Saida, Valor = 40m };
            var fecho = new FechoCaixa(Sige3AppBase.Database) { Data = DateTime.Now.AddHours(-1), Tipo = FechoCaixaTipos.FechoCaixa, Valor = 40m };
            Assert.True(saida.Insert() > 0 && fecho.Insert() > 0);
            var fechos = Abrir<FechoCaixa>(new QuabeLor.SIGE3.Gestor.CarregamentosSocial.lvFechoCaixa(), () => FechoCaixaList.GetByDatasPostoTipo(DateTime.Now.AddDays(-7), DateTime.Now, 0, FechoCaixaTipos.Saida));
            Assert.Contains(fechos, f => f.ID == saida.ID);
            Assert.DoesNotContain(fechos, f => f.ID == fecho.ID);
            saida.Purge(); fecho.Purge();
        }

        /// <summary>
        /// J280/J030: a social top-ups' closing made by the closings' list's Novo for a posto closes that posto's social
        /// top-up (not its ordinary top-up), is listed, and its Imprimir prints its slip.
        /// </summary>
        [Fact]
        public void J280_J030_FechoDosCarregamentosSociaisListadoEImpresso()
        {
            // Taloes.Preparar readies the application for printing slips before the screens run.
            QuabeLor.Tests.Reports.Taloes.Preparar();
            var db = Sige3AppBase.Database;
            // The new posto is placed in the current computer's establishment, with an IP of its
            // own.
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = Novo("Posto "), IP = "127.0.0.8", refEstablecimento = Sige3AppBase.Info.Computer.refEstablecimento };
            Assert.True(posto.Insert() > 0);
            // Each document gets its own series of the given type and one line of 10. After the
            // insert it is marked Integrado and updated, before the closing is made.
            Documento carregar(TiposDocumento tipo)
            {
                var d = new Documento(db) { refTipoDocumentoSerie = NovaSerie(tipo).ID, Data = DateTime.Now.AddMinutes(-5), DataVencimento = DateTime.Now, refPosto = posto.ID };
                d.AddLinha(0, "Carregamento", 1, 10m, 0, true);
                Assert.True(d.Insert() > 0);
                d.Status = DocumentoStatus.Integrado;
                Assert.True(d.Update());
                return d;
            }
            Documento social = carregar(TiposDocumento.CarregamentoSocial), normal = carregar(TiposDocumento.NotaDeCarregamento);
            var store = QuabeLor.SIGE3.Reports.ExtensionMethods.GetPdfStore();
            // The PDF store is emptied so that exactly one slip, the one printed here, is found at
            // the end.
            store.Clear();
            var gestor = MioApplication.SIGE.Gestor.Params;
            bool driver = gestor.UtilizaDriverPOS;
            // The POS driver flag and forced PDF printing are switched on so Imprimir prints into
            // the PDF store. Both are reset in finally.
            gestor.UtilizaDriverPOS = true;
            QuabeLor.SIGE3.Reports.ExtensionMethods.SetForcePrintPdf(true);
            System.Windows.Forms.ToolStripItem comando(System.Windows.Forms.ToolStrip t, string texto) => t.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == texto);
            try
            {
                // The closings' list is opened by its menu entry string, as the menu itself would
                // open it.
                Ecras.Correr(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~CarregamentosSocial.lvFechoCaixa.ShowAll").Invoke(null, null),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.CarregamentosSocial.lvFechoCaixa>(lv => Ecras.Clicar(lv, () => comando(lv.Tools, QuabeLor.Strings.MioResources.Novo).PerformClick())),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.CarregamentosSocial.ivFechoCaixa>(iv =>
                    {
                        var cb = Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cbPosto");
                        // The posto is chosen in the combo by ID. FindIndex gives -1 if it is
                        // missing, which leaves the combo with no selection.
                        cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(p => ((QuabeLor.Business.Config.RedeSIGE.Postos.Posto)p).ID == posto.ID);
                        Ecras.Clicar(iv, () => Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                    }),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.CarregamentosSocial.lvFechoCaixa>(lv =>
                    {
                        var linha = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((FechoCaixa)r.DataBoundItem).refPosto == posto.ID);
                        // Making a cell of the row current selects that closing, so Imprimir
                        // prints this posto's slip.
                        lv.Grid.CurrentCell = linha.Cells["Data"];
                        comando(lv.Tools, QuabeLor.Strings.MioResources.Imprimir).PerformClick();
                        Ecras.Fechar(lv);
                    }));
            }
            finally
            {
                QuabeLor.SIGE3.Reports.ExtensionMethods.SetForcePrintPdf(false);
                gestor.UtilizaDriverPOS = driver;
            }
            Assert.Single(store);
            // Only the social top-up is tied to a closing. The ordinary top-up of the same posto
            // keeps refFechoCaixa at 0.
            Assert.NotEqual(0L, Documento.GetByID(db, social.ID).refFechoCaixa);
            Assert.Equal(0L, Documento.GetByID(db, normal.ID).refFechoCaixa);
        }

        /// <summary>J278: the series' form lists the series' documents; a document is detached from its accounts and posted again.</summary>
        [Fact]
        public void DesintegrarEIntegrarDeNovoUmDocumentoDaSerie()
        {
            TestApp.Start();
            // The menu must hold the entry that opens the integrate and detach form for a series.
            Assert.NotNull(QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.SIGE3.Facturacao.Forms.frmIntegrarDesintegrarSerie.Run"));
            var serie = NovaSerie(TiposDocumento.VENDADINHEIRO);
            var caixa = NovaConta(PlanoTipos.Caixa);
            // A cash payment mode posting to the new cash account. The paid 3.20 therefore lands
            // in that account when the document is integrated.
            var modo = new ModoPagamento(Sige3AppBase.Database) { Nome = "Numerário", TipoEnum = ModoPagamentoTipos.Dinheiro, refPlano = caixa.ID };
            Assert.True(modo.Insert() > 0);
            var doc = new Documento(Sige3AppBase.Database) { Descricao = Novo("Venda "), refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            doc.AddLinha(0, "Menu", 1, 3.20m, 0.23, true);
            doc.Pagamentos.Add(new DocumentoPagamento(Sige3AppBase.Database) { refModoPagamento = modo.ID, Valor = 3.20m, ValorEntregue = 3.20m, DataPagamento = DateTime.Now });
            Assert.True(doc.InsertAndIntegrate(true).IsOk());
            Assert.Equal(3.20m, caixa.Saldo);

            using (var f = new QuabeLor.SIGE3.Facturacao.Forms.frmIntegrarDesintegrarSerie())
            {
                var cmb = (System.Windows.Forms.ComboBox)f.Controls.Find("cmbSerie", true).Single();
                // The series is chosen by the value of its combo item. The grid must then list
                // only this test's document.
                cmb.SelectedIndex = cmb.Items.Cast<QuabeLor.Forms.Databind.ComboItem>().ToList().FindIndex(c => (long)c.GetValue() == serie.ID);
                var grid = (System.Windows.Forms.DataGridView)f.Controls.Find("gridDocumentos", true).Single();
                Assert.Equal(doc.ID, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => ((Documento)r.DataBoundItem).ID).Single());
            }

            var lido = Documento.GetByID(Sige3AppBase.Database, doc.ID);
            // Detaching the document takes the 3.20 back out of the cash account, leaving 0.
            Assert.True(lido.Desintegrar(true).IsOk());
            Assert.Equal(0m, caixa.Saldo);
            // A document that is already detached cannot be detached again.
            Assert.False(lido.Desintegrar(true).IsOk());
            // IntegrarApenasContas posts the document to its accounts again, so the balance
            // returns to 3.20.
            Assert.True(lido.IntegrarApenasContas(true).IsOk());
            Assert.Equal(3.20m, caixa.Saldo);
        }

        /// <summary>J275: a document's payments list; a new payment takes what is still owed and keeps its bank.</summary>
        [Fact]
        public void PagamentosDoDocumento()
        {
            TestApp.Start();
            var doc = new Documento(Sige3AppBase.Database) { Descricao = Novo("Factura "), refTipoDocumentoSerie = NovaSerie(TiposDocumento.Factura).ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            var banco = new Banco(Sige3AppBase.Database) { Nome = Novo("Banco ") };
            Assert.True(banco.Insert() > 0);
            // Two payments of 30 and 50, 80 in all. The first carries a cheque number and a bank,
            // which the read-back must keep.
            doc.Pagamentos.Add(new DocumentoPagamento(Sige3AppBase.Database) { Valor = 30m, ValorEntregue = 30m, DataPagamento = DateTime.Now, NumeroCheque = "123", refBanco = banco.ID });
            doc.Pagamentos.Add(new DocumentoPagamento(Sige3AppBase.Database) { Valor = 50m, ValorEntregue = 50m, DataPagamento = DateTime.Now });
            Assert.True(doc.Insert() > 0);
            var lido = Documento.GetByID(Sige3AppBase.Database, doc.ID);
            Assert.Equal(banco.ID, lido.Pagamentos.Single(p => p.NumeroCheque == "123").refBanco);

            // The viewer is given a total of 100 and set to block changes. Both settings are then
            // carried into the new item it creates.
            var lv = new QuabeLor.SIGE3.Gestor.Documentos.DocumentosPagamento.lvDocumentoModoPagamento { ParentObject = lido, _Total = 100m, BloquearAlteracao = true };
            lv.CreateControl();
            Assert.Equal(2, Abrir<DocumentoPagamento>(lv, () => lido.Pagamentos).Length);
            var cheque = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((DocumentoPagamento)r.DataBoundItem).NumeroCheque == "123");
            Assert.Equal(banco.Nome, cheque.Cells["BancoNome"].Value);
            // The value column shows the amount as formatted by MioConv.MoneyToStr.
            Assert.Equal(QuabeLor.MioConv.MoneyToStr(30m), cheque.Cells["ValorAsString"].Value);
            var novo = (DocumentoPagamento)lv.CreateItem();
            // A new payment takes what is still owed: 100 - (30 + 50) = 20.
            Assert.Equal(20m, novo.ValorEntregue);
            Assert.Equal(doc.ID, novo.refDocumento);
            // The new payment is a new item, carries the viewer's block on changes, and belongs to
            // the document.
            Assert.True(novo.BloquearAlteracao && novo.New);
        }
    }
}
