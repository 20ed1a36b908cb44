/*
 * Drives the Gestor's WinForms screens against the database to check how document series are
 * configured. The first test creates a company, document types, series, a station and an
 * application. It then clicks through a type's series list and the menu's configuration screen,
 * storing what each dialog offers in locals. Those locals are asserted only after the screens have
 * closed and the chosen company is put back. It ends by topping up a new user's account and
 * checking the document's series and the balance shown. The second test checks that Ok on a kind
 * with no series asks for one and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.SIGE3.Gestor.Carregamentos;
using QuabeLor.SIGE3.Gestor.Documentos.Series;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// The series configuration screen of the Gestor's menu, on MariaDB.
    /// </summary>
    public class ConfiguracaoSerieTests
    {
        /// <summary>
        /// Searches the whole tree of controls below c by name. Single throws unless exactly one
        /// control has that name, so a renamed or duplicated field fails the test at once.
        /// </summary>
        private static T Campo<T>(Control c, string nome) where T : Control
        {
            return (T)c.Controls.Find(nome, true).Single();
        }

        /// <summary>J274: a document type's Séries list makes a series of the type, for the company the Gestor works in (with
        /// none chosen, the principal); on
        /// a kind's node of the menu's series screen, New offers the series of the kind's document type and company (a kind
        /// without a type of its own, as the top-ups, those of every type), and a New cancelled is no error; the series
        /// chosen for a station and an application is saved and listed under the kind; a cash top-up (J144) of an account
        /// the import gives is made in the series chosen for the top-ups.</summary>
        [Fact]
        public void J274_SerieDoTipoNumPostoENumaAplicacao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // With no company chosen at the login, the Gestor works in the installation's principal one.
            var escolhida = Sige3AppBase.Info.EntidadeBase;
            // With EntidadeBase null, SetEntidadeIfNull2 has to fall back, and the current company
            // must then be the principal one. The chosen company is put back right after.
            Sige3AppBase.Info.EntidadeBase = null;
            ((QuabeLor.SIGE3.Gestor.AppGestor)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(QuabeLor.SIGE3.Gestor.AppGestor))).SetEntidadeIfNull2();
            Assert.True(((Entidade)Sige3AppBase.Database.EntidadeActual).Principal);
            Sige3AppBase.Info.EntidadeBase = escolhida;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var entidade = new Entidade(db) { Nome = "Entidade " + nome };
            entidade.Insert();
            var td = new TipoDocumento(db) { Codigo = "ND", Nome = "Nota de débito " + nome, Tipo = TiposDocumento.NotaDebito };
            td.Insert();
            // This series points at a company id other than the new one, so it belongs to another
            // company and must not be offered.
            var deOutra = new TipoDocumentoSerie(db) { Codigo = nome + "X", Nome = "ND X " + nome, refTipoDocumento = td.ID, refEntidade = entidade.ID + 1000 };
            deOutra.Insert();
            var posto = new Posto(db) { Nome = "PC" + nome };
            posto.Insert();
            var aplicacao = new Aplicacao(db) { Nome = "Gestor " + nome, Tipo = (int)AplicacaoTipos.Gestor };
            aplicacao.Insert();
            var tdCarregamento = new TipoDocumento(db) { Codigo = "NC", Nome = "Nota de carregamento " + nome, Tipo = TiposDocumento.NotaDeCarregamento };
            tdCarregamento.Insert();
            // The type's first series is not the one chosen for the top-ups.
            new TipoDocumentoSerie(db) { Codigo = nome + "A", Nome = "NC A " + nome, refTipoDocumento = tdCarregamento.ID, refEntidade = entidade.ID }.Insert();
            var carregamentos = new TipoDocumentoSerie(db) { Codigo = nome + "C", Nome = "NC " + nome, refTipoDocumento = tdCarregamento.ID, refEntidade = entidade.ID };
            carregamentos.Insert();

            // The screen callbacks fill these locals, and they are checked once the screens have
            // closed.
            List<long> oferecidas = null, doCarregamento = null, listadas = null;
            var caixas = new List<string>();
            TipoDocumentoSerie serie = null;
            List<string> nomes = null;
            var antes = Sige3AppBase.Info.EntidadeBase;
            // MudarEntidade makes the new company the working one, so the screens below list and
            // create series for it. The finally block restores EntidadeBase.
            Sige3AppBase.MudarEntidade(entidade);
            try
            {
                // The outer callback gets the form the first action shows. The nested call clicks
                // New on the series list's toolbar and fills in the editor that opens.
                EcrasGestor.Responder(() => lvTipoDocumentoSeries.ShowByTipoDocumento(td), f =>
                {
                    var lv = EcrasGestor.Procurar<lvTipoDocumentoSeries>(f);
                    EcrasGestor.Responder(() => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Novo).PerformClick(), g =>
                    {
                        var iv = EcrasGestor.Procurar<ivTipoDocumentoSeries>(g);
                        if (iv == null)
                            return;
                        Campo<TextBox>(iv, "txtCodigo").Text = nome;
                        Campo<TextBox>(iv, "txtNome").Text = "ND " + nome;
                        Campo<TextBox>(iv, "txtSigla").Text = "ND";
                        // ValidateChildren runs the fields' validation before Ok, just as leaving
                        // each field would.
                        g.ValidateChildren();
                        Campo<Button>(iv, "btnOk").PerformClick();
                    });
                });
                // The new series is found by its random code among all NotaDebito series. It must
                // be linked to td and carry the sigla typed in.
                serie = TipoDocumentoSerieList.GetByTipo(TiposDocumento.NotaDebito).Single(x => x.Codigo == nome);
                Assert.Equal(td.ID, serie.refTipoDocumento);
                Assert.Equal("ND", serie.Sigla);

                // The menu entry is looked up by its path and invoked as a static method with no
                // arguments.
                EcrasGestor.Responder(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Documentos.Series.frmConfiguracaoSerie.ShowAll").Invoke(null, null), f =>
                {
                    var lv = EcrasGestor.Procurar<lvTipoDocumentoSeriePostoAplicacao>(f);
                    var tree = EcrasGestor.Procurar<TreeView>(f);
                    // Selecting the child of the first root whose Tag is the top-ups kind moves
                    // the list to that kind.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Equals(n.Tag, TipoConfiguracaoSerie.Carregamento));
                    // The first Acrescentar only records which series the combo offers. Any
                    // message box is noted, and caixas must end up empty.
                    EcrasGestor.Responder(() => lv.btnAcrescentar.PerformClick(), g =>
                    {
                        if (g.GetType().Name == "MessageBoxForm")
                            caixas.Add(g.Text);
                        var iv = EcrasGestor.Procurar<ivTipoDocumentoSeriePostoAplicacao>(g);
                        if (iv != null)
                            doCarregamento = Campo<ComboBox>(iv, "cmbSerie").Items.OfType<QuabeLor.Data.IDBEntityBase>().Select(i => i.ID).ToList();
                    });
                    // A second Acrescentar on the same kind picks the top-ups series and saves it;
                    // the top-up at the end depends on this.
                    EcrasGestor.Responder(() => lv.btnAcrescentar.PerformClick(), g =>
                    {
                        var iv = EcrasGestor.Procurar<ivTipoDocumentoSeriePostoAplicacao>(g);
                        if (iv == null)
                            return;
                        Campo<ComboBox>(iv, "cmbSerie").SelectedValue = carregamentos.ID;
                        Campo<Button>(iv, "btnOk").PerformClick();
                    });
                    // On the ND kind, the combo must offer only the series just created for td in
                    // the working company, and not deOutra.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Equals(n.Tag, TipoConfiguracaoSerie.ND));
                    EcrasGestor.Responder(() => lv.btnAcrescentar.PerformClick(), g =>
                    {
                        var iv = EcrasGestor.Procurar<ivTipoDocumentoSeriePostoAplicacao>(g);
                        if (iv == null)
                            return;
                        var cmbSerie = Campo<ComboBox>(iv, "cmbSerie");
                        oferecidas = cmbSerie.Items.OfType<QuabeLor.Data.IDBEntityBase>().Select(i => i.ID).ToList();
                        Campo<ComboBox>(iv, "cmbPosto").SelectedValue = posto.ID;
                        Campo<ComboBox>(iv, "cmbAplicacao").SelectedValue = aplicacao.ID;
                        cmbSerie.SelectedValue = serie.ID;
                        Campo<Button>(iv, "btnOk").PerformClick();
                    });
                    // Read before the screen closes: the series ids behind the list, and the text
                    // in its Serie column.
                    listadas = lv.List.Cast<TipoDocumentoSeriePostoAplicacao>().Select(c => c.refTipoDocumentoSerie).ToList();
                    nomes = lv.Grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Serie"].FormattedValue)).ToList();
                });
            }
            finally
            {
                Sige3AppBase.Info.EntidadeBase = antes;
            }

            Assert.Empty(caixas);
            // The top-ups kind offers series of other types as well, so the ND series appears
            // there, but the other company's series does not.
            Assert.Contains(serie.ID, doCarregamento);
            Assert.DoesNotContain(deOutra.ID, doCarregamento);
            // The ND kind offers exactly one series: the one of td's type in this company.
            Assert.Equal(new[] { serie.ID }, oferecidas);
            var gravada = TipoDocumentoSeriePostoAplicacaoList.GetByTipo(TipoConfiguracaoSerie.ND).Single(c => c.refTipoDocumentoSerie == serie.ID);
            Assert.Equal(posto.ID, gravada.refPosto);
            Assert.Equal(aplicacao.ID, gravada.refAplicacao);
            Assert.Contains(serie.ID, listadas);
            // The list names the series chosen.
            Assert.Contains("ND " + nome, nomes);
            gravada.Purge();

            // The account that the Escola Digital import gives a user (SetSaldoInicial) is topped up in the series chosen.
            var u = new Utilizador(db) { Codigo = nome, Nome = "U " + nome, NomeCompleto = "U " + nome };
            Assert.True(u.Insert() > 0);
            // The account comes from SetSaldoInicial with a zero balance, before any top-up.
            Assert.True(u.SetSaldoInicial(true, ContaTipos.Normal, 0));
            EcrasGestor.Responder(() => ivCarregamento.CarregarConta(u.GetConta()), f =>
            {
                var iv = EcrasGestor.Procurar<ivCarregamento>(f);
                if (iv == null)
                    return;
                Campo<NumericUpDown>(iv, "nttValor").Value = 5;
                EcrasGestor.Responder(() => iv.Save());
            });
            // The top-ups configuration is purged first. The user's single document must carry the
            // top-ups series, not the first series of its type.
            TipoDocumentoSeriePostoAplicacaoList.GetByTipo(TipoConfiguracaoSerie.Carregamento).Single(c => c.refTipoDocumentoSerie == carregamentos.ID).Purge();
            Assert.Equal(carregamentos.ID, DocumentoList.GetByUtilizador(u.ID).Cast<Documento>().Single().refTipoDocumentoSerie);
            // The top-up screen shows the balance credited, as the slip prints it (-Saldo).
            string saldo = null;
            EcrasGestor.Responder(() => ivCarregamento.CarregarConta(UtilizadorContaList.GetByUser(u).Single(c => c.Tipo == ContaTipos.Normal)), f =>
            {
                var iv = EcrasGestor.Procurar<ivCarregamento>(f);
                if (iv != null)
                    saldo = Campo<Label>(iv, "lblSaldo").Text;
            });
            // The reopened screen's label must show the 5 credited, formatted with MoneyToStr.
            Assert.Equal(QuabeLor.MioConv.MoneyToStr(5m), saldo);
        }

        /// <summary>J274: on a kind that offers no series, the configuration's Ok asks for the series and stores nothing;
        /// a configuration stored without a series before is listed under its kind, with no error.</summary>
        [Fact]
        public void J274_ConfiguracaoSemSerie()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var entidade = new Entidade(db) { Nome = "Entidade " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            entidade.Insert();
            // This configuration, with no series and dated yesterday, stands for one stored
            // earlier. InsertRow's id is set on the object so that Purge can remove it.
            var antiga = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.ValeExtorno, Data = DateTime.Now.AddDays(-1) };
            antiga.ID = antiga.InsertRow();
            // This count includes antiga. After antiga is purged the count must be one lower,
            // which shows the Ok stored nothing.
            int antes = TipoDocumentoSeriePostoAplicacaoList.GetByTipo(TipoConfiguracaoSerie.ValeExtorno).Count;
            List<long> listadas = null;
            bool pediu = false;
            var escolhida = Sige3AppBase.Info.EntidadeBase;
            Sige3AppBase.MudarEntidade(entidade);
            try
            {
                // The steps are listed in the order the forms are expected to appear: the list,
                // the editor, a message box, the editor again, then the list.
                QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Documentos.Series.frmConfiguracaoSerie.ShowAll").Invoke(null, null),
                    QuabeLor.Tests.Forms.Ecras.Em<lvTipoDocumentoSeriePostoAplicacao>(lv =>
                    {
                        var tree = EcrasGestor.Procurar<TreeView>(lv.FindForm());
                        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Equals(n.Tag, TipoConfiguracaoSerie.ValeExtorno));
                        // These ids are read after the ValeExtorno node is selected. They must
                        // include antiga, so a configuration with no series is still listed.
                        listadas = lv.List.Cast<TipoDocumentoSeriePostoAplicacao>().Select(c => c.ID).ToList();
                        QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => lv.btnAcrescentar.PerformClick());
                    }),
                    QuabeLor.Tests.Forms.Ecras.Em<ivTipoDocumentoSeriePostoAplicacao>(iv => QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => Campo<Button>(iv, "btnOk").PerformClick())),
                    new QuabeLor.Tests.Forms.Ecras.Passo
                    {
                        Tipo = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic),
                        Acao = c => { pediu = true; ((Form)c).Close(); }
                    },
                    QuabeLor.Tests.Forms.Ecras.Em<ivTipoDocumentoSeriePostoAplicacao>(iv => QuabeLor.Tests.Forms.Ecras.Fechar(iv)),
                    QuabeLor.Tests.Forms.Ecras.Em<lvTipoDocumentoSeriePostoAplicacao>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            }
            finally
            {
                Sige3AppBase.Info.EntidadeBase = escolhida;
                antiga.Purge();
            }
            Assert.Contains(antiga.ID, listadas);
            Assert.True(pediu);
            Assert.Equal(antes - 1, TipoDocumentoSeriePostoAplicacaoList.GetByTipo(TipoConfiguracaoSerie.ValeExtorno).Count);
        }
    }
}
