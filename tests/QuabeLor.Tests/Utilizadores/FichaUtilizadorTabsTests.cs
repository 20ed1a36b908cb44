/*
 * Tests for the lists and records that a user's record opens. Each test seeds its own rows with
 * unique names, opens a Gestor screen through its static Show method, and checks the rows, grid
 * cells or stored values it produces. Aberta, NoEcra and Respondidas hook Application.Idle: it
 * fires once the screen's modal loop has no messages left, and they then find, use and close the
 * open form, so the blocking Show call returns. Campo and Chamar use reflection to reach the
 * designer fields and private handlers that the screens' own code uses. Other tests pass
 * Forms.Ecras.Correr an ordered list of steps, one for each screen expected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Horarios;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.MB;
using QuabeLor.Business.Utilizadores.Suplementos;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.SIGE3.Gestor.Adultos;
using QuabeLor.SIGE3.Gestor.Carregamentos;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.Acessos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Alunos.Suspensoes;
using QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio;
using QuabeLor.SIGE3.Gestor.Utilizadores.Biometria;
using QuabeLor.SIGE3.Gestor.Utilizadores.Contas;
using QuabeLor.SIGE3.Gestor.Utilizadores.Passes;
using QuabeLor.Business.Pendentes.Vendas;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.SIGE3.Gestor.Utilizadores.PIN;
using QuabeLor.SIGE3.Gestor.Utilizadores.Regras;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.SIGE3.Gestor.Utilizadores.Encomendas;
using QuabeLor.SIGE3.Gestor.Utilizadores.MoneySessions;
using QuabeLor.SIGE3.Gestor.Utilizadores.Multibancos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Suplementos;
using QuabeLor.Sige3.Books;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Forms.NewForms;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// The lists that a user's record (ivUtilizadores) opens for that user, each shown through its own ShowBy... as the
    /// Gestor does and closed as soon as it has loaded its rows from MariaDB.
    /// </summary>
    public class FichaUtilizadorTabsTests
    {
        /// <summary>
        /// Takes the first eight hex digits of a new Guid (the "N" format has no hyphens), so "c"
        /// becomes something like "c3f2a9b1c". Codes and names stay unique across runs, and the
        /// asserts that filter by them never match rows left by other tests or earlier runs.
        /// </summary>
        internal static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Inserts a user with a unique code and names, of type Aluno unless another type is given.
        /// The assert fails the test at once if Insert does not return a positive result.
        /// </summary>
        internal static Utilizador NovoUtilizador(UtilizadorTipos tipo = UtilizadorTipos.Aluno)
        {
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = tipo };
            Assert.True(u.Insert() > 0);
            return u;
        }

        /// <summary>Runs mostrar (a screen's Show...), and closes the dialog once its Lv has loaded; returns the Lv.</summary>
        internal static Lv Aberta<Lv>(Func<DialogResult> mostrar, Action<Lv> enquanto = null) where Lv : Control
        {
            // Stays null unless the idle handler found a form holding an Lv, so the NotNull assert
            // below reports a screen that never showed its viewer.
            Lv vista = null;
            // An exception from enquanto is caught inside the idle handler, so the form is still
            // closed and mostrar can return. It is thrown again after the modal loop ends, wrapped
            // with the original as its inner exception.
            Exception erro = null;
            EventHandler idle = null;
            // Declared first and assigned afterwards so that the lambda can refer to itself and
            // unsubscribe itself by name.
            idle = (s, e) =>
            {
                // Only direct children of each visible form are searched. A viewer nested inside a
                // panel or tab page would not be found, and the test would fail at the NotNull
                // assert.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Controls.OfType<Lv>().Any())
                    {
                        // Unsubscribing before enquanto runs and before the form closes stops
                        // later idle events during the same loop from acting a second time, or
                        // from closing the next form that appears.
                        Application.Idle -= idle;
                        vista = f.Controls.OfType<Lv>().First();
                        try { if (enquanto != null) enquanto(vista); }
                        catch (Exception ex) { erro = ex; }
                        // Closing the form ends the modal ShowDialog inside mostrar, which lets
                        // the call at the try below return.
                        f.Close();
                        return;
                    }
            };
            Application.Idle += idle;
            // mostrar blocks here in the screen's modal loop while the idle handler does its work.
            // The finally removes the handler even when mostrar returns without showing a matching
            // form, so it cannot act during later tests.
            try { mostrar(); }
            finally { Application.Idle -= idle; }
            Assert.NotNull(vista);
            if (erro != null)
                throw new Exception(erro.Message, erro);
            return vista;
        }

        /// <summary>Runs mostrar, and once a form F is shown runs enquanto on it and closes it.</summary>
        internal static void NoEcra<F>(Action mostrar, Action<F> enquanto) where F : Form
        {
            // True only when a visible form of type F was found. A mostrar that returns without
            // showing F fails the assert below.
            bool visto = false;
            Exception erro = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // The first visible open form of type F is taken. If two such forms are open, the
                // one that comes first in Application.OpenForms is used.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f is F)
                    {
                        // Unsubscribes first, so enquanto and the Close run once only, even though
                        // more idle events follow before the modal loop ends.
                        Application.Idle -= idle;
                        visto = true;
                        try { enquanto((F)f); }
                        catch (Exception ex) { erro = ex; }
                        // Close runs after enquanto even when enquanto threw, so the modal call in
                        // mostrar still returns and the test can report the error.
                        f.Close();
                        return;
                    }
            };
            Application.Idle += idle;
            try { mostrar(); }
            finally { Application.Idle -= idle; }
            Assert.True(visto);
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        /// <summary>A form's designer field or private member, as its own handlers use it.</summary>
        internal static T Campo<T>(object o, string nome)
        {
            // Instance plus NonPublic and Public finds the designer's private fields on the form's
            // own type. Private fields declared on a base class are not returned by this lookup. A
            // wrong name makes GetField return null, which surfaces here as a
            // NullReferenceException.
            return (T)o.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(o);
        }

        internal static object Chamar(object o, string metodo, params object[] args)
        {
            // Invokes a private or public instance method, such as a click handler, with args
            // passed as they are. The result is the method's return value, or null for a void
            // method. An overloaded name makes GetMethod throw an ambiguity exception.
            return o.GetType().GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Runs accao, answering (closing) each message box it shows; returns how many it showed.</summary>
        internal static int Respondidas(Action accao)
        {
            // Counts every message box closed while accao runs, so a test can assert that exactly
            // one was shown.
            int n = 0;
            // This handler does not remove itself: it acts on every idle event until accao
            // returns, closing each box as it appears.
            EventHandler idle = (s, e) =>
            {
                // ToList snapshots the open forms, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.GetType().Name == "MessageBoxForm")
                    {
                        n++;
                        f.Close();
                    }
            };
            Application.Idle += idle;
            try { accao(); }
            finally { Application.Idle -= idle; }
            return n;
        }

        /// <summary>
        /// Casts the viewer's bound list to T, so a list holding another type throws
        /// InvalidCastException. ToArray takes a snapshot that a later filter on the same viewer
        /// does not change.
        /// </summary>
        internal static T[] Linhas<T>(QuabeLor.Forms.NewForms.ListViewer lv)
        {
            return lv.List.Cast<T>().ToArray();
        }

        /// <summary>J142: a student's suspensions list shows only that student's suspensions, with his name.</summary>
        [Fact]
        public void SuspensionsOfAStudent()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // The second user's suspension is a decoy. The list opened for u has to leave it out.
            var outro = NovoUtilizador();
            var s = new UtilizadorSuspensao { refUtilizador = u.ID, Nome = Novo("S "), DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(3) };
            var so = new UtilizadorSuspensao { refUtilizador = outro.ID, Nome = Novo("S "), DataInicio = DateTime.Today, DataFim = DateTime.Today };
            Assert.True(s.Insert() > 0 && so.Insert() > 0);

            var lv = Aberta<lvSuspensao>(() => lvSuspensao.ShowByUtilizador(u));
            var linhas = Linhas<UtilizadorSuspensao>(lv);
            // Comparing with a one-element array also proves that no other row, such as the decoy,
            // is in the list.
            Assert.Equal(new[] { s.ID }, linhas.Select(l => l.ID));
            Assert.Equal(u.Nome, linhas[0].UtilizadorNome);
            // An item created from a list opened for u already points at u, which is how the
            // list's Novo ties a new suspension to the student.
            Assert.Equal(u.ID, ((UtilizadorSuspensao)lv.CreateItem()).refUtilizador);
        }

        /// <summary>J142: Suspensoes > Novo of a student stores the suspension with the dates chosen in its boxes.</summary>
        [Fact]
        public void NewSuspensionOfAStudentKeepsItsDates()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var inicio = DateTime.Today.AddDays(1);
            // The steps run in order: Novo in the list, filling in and confirming the new record,
            // and then closing the list.
            QuabeLor.Tests.Forms.Ecras.Correr(() => lvSuspensao.ShowByUtilizador(u),
                QuabeLor.Tests.Forms.Ecras.Em<lvSuspensao>(lv => QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                QuabeLor.Tests.Forms.Ecras.Em<ivSuspensao>(iv =>
                {
                    Campo<TextBox>(iv, "txtTitulo").Text = "S";
                    // The suspension runs from tomorrow to two days later, so a value that a
                    // picker quietly reset to today would fail the comparison at the end.
                    Campo<DateTimePicker>(iv, "cdtInicio").Value = inicio;
                    Campo<DateTimePicker>(iv, "cdtFim").Value = inicio.AddDays(2);
                    // ValidateChildren runs the validating handlers of the boxes before Ok, as
                    // leaving each box with the keyboard would.
                    iv.FindForm().ValidateChildren();
                    QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => Campo<Button>(iv, "btnOk").PerformClick());
                }),
                QuabeLor.Tests.Forms.Ecras.Em<lvSuspensao>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            // Single also checks that exactly one suspension was stored for the user.
            var s = UtilizadorSuspensaoList.GetByUser(u).Single();
            // Only the date parts are compared, because the pickers' values can carry a time of
            // day.
            Assert.Equal(new[] { inicio, inicio.AddDays(2) }, new[] { s.DataInicio.Date, s.DataFim.Date });
        }

        /// <summary>J142: Suspensoes > Editar of a stored one-day suspension in the future keeps its dates on Ok.</summary>
        [Fact]
        public void StoredOneDaySuspensionKeepsItsDates()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // Five days ahead, with start and end on the same day: a stored one-day suspension in
            // the future.
            var dia = DateTime.Today.AddDays(5);
            Assert.True(new UtilizadorSuspensao { refUtilizador = u.ID, Nome = Novo("S "), DataInicio = dia, DataFim = dia }.Insert() > 0);
            QuabeLor.Tests.Forms.Ecras.Correr(() => lvSuspensao.ShowByUtilizador(u),
                QuabeLor.Tests.Forms.Ecras.Em<lvSuspensao>(lv => QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Editar).PerformClick())),
                QuabeLor.Tests.Forms.Ecras.Em<ivSuspensao>(iv => QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => Campo<Button>(iv, "btnOk").PerformClick())),
                QuabeLor.Tests.Forms.Ecras.Em<lvSuspensao>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            var s = UtilizadorSuspensaoList.GetByUser(u).Single();
            // After Ok without any change, both stored dates must still be the same future day.
            Assert.Equal(new[] { dia, dia }, new[] { s.DataInicio.Date, s.DataFim.Date });
        }

        /// <summary>J146: a user's Multibanco references.</summary>
        [Fact]
        public void MultibancoReferencesOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // Amounts from 1 to 50 and a limit 30 days ahead. Only Referencia is asserted, so only
            // that value has to match.
            var r = new ReferenciaUtilizador { refUtilizador = u.ID, Entidade = "12345", Referencia = "123456789", MontanteMinimo = 1, MontanteMaximo = 50, DataLimite = DateTime.Today.AddDays(30) };
            Assert.True(r.Insert() > 0);
            // A decoy reference belonging to another, fresh user, which must not show in u's list.
            Assert.True(new ReferenciaUtilizador { refUtilizador = NovoUtilizador().ID, Entidade = "1", Referencia = "2", DataLimite = DateTime.Today }.Insert() > 0);

            var lv = Aberta<lvMultibanco>(() => lvMultibanco.ShowByUser(u));
            var linhas = Linhas<ReferenciaUtilizador>(lv);
            Assert.Equal(new[] { "123456789" }, linhas.Select(l => l.Referencia));
            // A reference created from u's list is already u's.
            Assert.Equal(u.ID, ((ReferenciaUtilizador)lv.CreateItem()).refUtilizador);

            // The reference's record, opened with the list's Editar, keeps the requester's e-mail as typed.
            Forms.Ecras.Correr(() => lvMultibanco.ShowByUser(u),
                Forms.Ecras.Em<lvMultibanco>(l => Forms.Ecras.Clicar(l, () => l.Edit(l.GetEditingIten()))),
                Forms.Ecras.Em<ivMultibanco>(iv =>
                {
                    // Typed as the keyboard does, a character (WM_CHAR) at a time.
                    var caixa = Campo<TextBox>(iv, "tbRequerenteEmail");
                    // WndProc is protected on TextBox, so it is reached by reflection. Feeding it
                    // messages runs the box's own keyboard handling, which setting Text directly
                    // would skip.
                    var teclar = typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    foreach (char c in "maria@example.pt")
                        teclar.Invoke(caixa, new object[] { Message.Create(caixa.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                    Forms.Ecras.Clicar(iv, () => Ok(iv));
                }),
                Forms.Ecras.Em<lvMultibanco>(l => Forms.Ecras.Fechar(l)));
            // Single checks that the user still has exactly one reference, now holding the typed
            // e-mail.
            Assert.Equal("maria@example.pt", ReferenciaUtilizadorList.GetByUtilizador(u).Single().EmailCliente);
        }

        /// <summary>J151: a user's supplements.</summary>
        [Fact]
        public void SupplementsOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A value of 2.5 for one month from today, with one weekday flag set. Only the ID and
            // the value are checked in the list.
            var s = new UtilizadorSuplemento { refUtilizador = u.ID, Valor = 2.5m, DataI = DateTime.Today, DataF = DateTime.Today.AddMonths(1), SegundaManha = true };
            Assert.True(s.Insert() > 0);

            var lv = Aberta<lvSuplementos>(() => lvSuplementos.ShowByUser(u));
            var linhas = Linhas<UtilizadorSuplemento>(lv);
            Assert.Equal(new[] { s.ID }, linhas.Select(l => l.ID));
            // The value read back from the list row has to be exactly the stored 2.5.
            Assert.Equal(2.5m, linhas[0].Valor);
        }

        /// <summary>J153: a user's orders, with the product's name.</summary>
        [Fact]
        public void OrdersOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A product with a unique code. The order row shows its Descricao as ProdutoNome.
            var p = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("L"), Descricao = Novo("Livro ") };
            Assert.True(p.Insert() > 0);
            var e = new EncomendaUt { refUtilizador = u.ID, refProduto = p.ID, Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(7), Entregar = true };
            Assert.True(e.Insert() > 0);

            var lv = Aberta<lvUtilizadorEncomendas>(() => lvUtilizadorEncomendas.ShowByUser(u));
            var linhas = Linhas<EncomendaUt>(lv);
            Assert.Equal(new[] { e.ID }, linhas.Select(l => l.ID));
            // The list row carries the product's description joined in, not only its ID.
            Assert.Equal(p.Descricao, linhas[0].ProdutoNome);
        }

        /// <summary>J145: a user's automatic top-up sessions.</summary>
        [Fact]
        public void AutomaticTopUpSessionsOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A session that belongs to u. The list row has to resolve its Utilizador back to u.
            var m = new MoneySession { refUtilizador = u.ID, State = 1 };
            Assert.True(m.Insert() > 0);

            var lv = Aberta<lvMoneySessions>(() => lvMoneySessions.ShowByUser(u));
            var linhas = Linhas<MoneySession>(lv);
            Assert.Equal(new[] { m.ID }, linhas.Select(l => l.ID));
            Assert.Equal(u.ID, linhas[0].Utilizador.ID);
        }
            /// <summary>J141: a user's access history, newest last, with the manual entry's reason.</summary>
        [Fact]
        public void AccessHistoryOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A manual entry whose unique reason is what the assert below looks for.
            var a = new UtilizadorAcesso { refUtilizador = u.ID, Data = DateTime.Today, Hora = DateTime.Now, Manual = true, Motivo = Novo("M ") };
            Assert.True(a.Insert() > 0);
            // An access by another user, with no reason, which must not appear in u's history.
            Assert.True(new UtilizadorAcesso { refUtilizador = NovoUtilizador().ID, Data = DateTime.Today, Hora = DateTime.Now }.Insert() > 0);

            var lv = Aberta<lvAcessos>(() => lvAcessos.ShowByUser(u));
            var linhas = Linhas<UtilizadorAcesso>(lv);
            // Comparing reasons with a one-element array proves that the list holds only u's
            // access.
            Assert.Equal(new[] { a.Motivo }, linhas.Select(l => l.Motivo));
        }

        /// <summary>J140: a user's access rules name their rule; the "active" filter leaves out the expired ones.</summary>
        [Fact]
        public void AccessRulesOfAUserAndTheActiveFilter()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var regra = new AcessoRegra(Sige3AppBase.Database) { Nome = Novo("Regra ") };
            Assert.True(regra.Insert() > 0);
            // Valid from today to five days ahead, with the end date in force, so the active
            // filter keeps it.
            var activa = new AcessoRegraUtilizador { refUtilizador = u.ID, refAcessoRegra = regra.ID, ValidadeInicio = DateTime.Today, ValidadeFim = DateTime.Today.AddDays(5), ValidadeFimActiva = true };
            // Ended two days ago, with the end date in force, so the active filter drops it and
            // the inactive filter keeps it.
            var expirada = new AcessoRegraUtilizador { refUtilizador = u.ID, refAcessoRegra = regra.ID, ValidadeInicio = DateTime.Today.AddDays(-9), ValidadeFim = DateTime.Today.AddDays(-2), ValidadeFimActiva = true };
            Assert.True(activa.Insert() > 0 && expirada.Insert() > 0);

            var lv = Aberta<lvRegraUtilizador>(() => lvRegraUtilizador.ShowByUser(u));
            // Without a filter both rows appear. They are sorted by ID here because the list's own
            // order is not part of the check.
            Assert.Equal(new[] { activa.ID, expirada.ID }, Linhas<AcessoRegraUtilizador>(lv).Select(l => l.ID).OrderBy(x => x));
            // Both rows refer to the same rule, so the first grid row shows its name whichever row
            // comes first.
            Assert.Equal(regra.Nome, lv.Grid.Rows[0].Cells["RegraNome"].Value);
            // The filter methods are called directly, with null as their argument, in place of
            // clicking the filter commands.
            lv.Ativas(null);
            Assert.Equal(new[] { activa.ID }, Linhas<AcessoRegraUtilizador>(lv).Select(l => l.ID));
            lv.Inativas(null);
            Assert.Equal(new[] { expirada.ID }, Linhas<AcessoRegraUtilizador>(lv).Select(l => l.ID));
            // In the list of all users' rules the filter keeps the active rules.
            var todas = Aberta<lvRegraUtilizador>(lvRegraUtilizador.ShowAll);
            todas.Ativas(null);
            // Contains, not Equal, because the list of all users' rules also holds the active
            // rules of other tests.
            Assert.Contains(Linhas<AcessoRegraUtilizador>(todas), l => l.ID == activa.ID);
        }

        /// <summary>J132: a student's siblings; a new one is linked to the student.</summary>
        [Fact]
        public void SiblingsOfAStudent()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var irmao = NovoUtilizador();
            // A new student has no siblings yet, so the first list opens empty.
            var lv = Aberta<lvFiliacaoIrmaos>(() => lvFiliacaoIrmaos.ShowByUser(u));
            Assert.Empty(lv.List);
            // An item created from the student's list has the student as its UserBase.
            var novo = (UtilizadorFiliacaoIrmao)lv.CreateItem();
            Assert.Equal(u.ID, novo.UserBase);
            novo.SetIrmao(irmao);
            Assert.True(novo.Insert() > 0);

            // The list is opened again so that its rows are read back from the database after the
            // insert.
            lv = Aberta<lvFiliacaoIrmaos>(() => lvFiliacaoIrmaos.ShowByUser(u));
            var linhas = Linhas<UtilizadorFiliacaoIrmao>(lv);
            Assert.Equal(new[] { irmao.ID }, linhas.Select(l => l.refIrmao));
            // DisplayName is only required to contain the sibling's name, which leaves room for
            // other text around it.
            Assert.Contains(irmao.Nome, linhas[0].DisplayName);
        }

        /// <summary>J171: a student's authorised adults, and the students an adult may take out.</summary>
        [Fact]
        public void AuthorisedAdultsOfAStudentAndOfAnAdult()
        {
            TestApp.Start();
            var aluno = NovoUtilizador();
            // The escorting adult is a fresh user of type Funcionario.
            var adulto = NovoUtilizador(UtilizadorTipos.Funcionario);
            var lv = Aberta<lvAdultosAutorizados>(() => lvAdultosAutorizados.ShowByUser(aluno));
            // Created from the student's list, the link already names the student as the escorted
            // user.
            var novo = (AcessosAcompanhados)lv.CreateItem();
            Assert.Equal(aluno.ID, novo.refUtilizadorAcompanhado);
            novo.refUtilizadorAcompanhante = adulto.ID;
            novo.DataValidade = DateTime.Today.AddYears(1);
            // A kinship with a unique name, whose name the grid has to show in its ParentescoNome
            // column.
            var parentesco = new QuabeLor.Business.Parentescos.Parentesco { Nome = Novo("Tio ") };
            Assert.True(parentesco.Insert() > 0);
            novo.refParentesco = parentesco.ID;
            Assert.True(novo.Insert() > 0);

            // Read back from the database. Opened for the student, the list shows the adult as the
            // escort.
            lv = Aberta<lvAdultosAutorizados>(() => lvAdultosAutorizados.ShowByUser(aluno));
            Assert.Equal(adulto.Nome, Linhas<AcessosAcompanhados>(lv).Single().UtilizadorAcompanhanteNome);
            Assert.Equal(parentesco.Nome, lv.Grid.Rows[0].Cells["ParentescoNome"].Value);
            // The same screen opened for the adult lists the link from the other side and names
            // the student.
            lv = Aberta<lvAdultosAutorizados>(() => lvAdultosAutorizados.ShowByUser(adulto));
            Assert.Equal(aluno.Nome, Linhas<AcessosAcompanhados>(lv).Single().UtilizadorAcompanhadoNome);
            // From the adult's list a new link is pre-filled with the adult as the escort.
            Assert.Equal(adulto.ID, ((AcessosAcompanhados)lv.CreateItem()).refUtilizadorAcompanhante);
        }

        /// <summary>J171: Saida Acompanhada's new exit offers as the escorted the pupils of the pupils' groups, an imported one (Tipo 0) too.</summary>
        [Fact]
        public void SaidaAcompanhadaOfereceOsAlunosDosGrupos()
        {
            TestApp.Start();
            // A pupils' group. Only membership of a group of this type is expected to put the user
            // on offer.
            var g = new UtilizadorGrupo { Nome = Novo("Turma "), Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(g.Insert() > 0);
            // No Tipo is set, so the user keeps the type's default value.
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("Importado ") };
            // The group is added before Insert, so the membership is stored together with the
            // user.
            u.Grupos.AddGrupo(g);
            Assert.True(u.Insert() > 0);
            bool oferecido = false;
            QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Adultos.Ferramentas.lvSaidaAcompanhada.ShowAll(),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Adultos.Ferramentas.lvSaidaAcompanhada>(lv => QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Adultos.Ferramentas.ivSaidaAcompanhada>(iv =>
                {
                    // Only the presence of the user's ID among the combo's Utilizador items is
                    // recorded. The record is then closed without saving.
                    oferecido = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed>(iv, "cbxAcompanhado").ComboBox.Items.OfType<Utilizador>().Any(x => x.ID == u.ID);
                    QuabeLor.Tests.Forms.Ecras.Fechar(iv);
                }),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Adultos.Ferramentas.lvSaidaAcompanhada>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            Assert.True(oferecido);
        }

        /// <summary>J150: a user's support articles; the same product twice in one school year is refused.</summary>
        [Fact]
        public void SupportArticlesOfAUserOneAProductAYear()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var p = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("A"), Descricao = Novo("Manual ") };
            Assert.True(p.Insert() > 0);
            // One a month, quantity one, for one school-year reference. Its clone below repeats
            // the same user, product and year.
            var a = new ArtigoApoio { refUtilizador = u.ID, refProduto = p.ID, refAnoLectivo = 1, Descricao = p.Descricao, Quant = 1, Inicio = DateTime.Today, Periodicidade = Periodicidades.Mensal };
            Assert.True(a.Insert() > 0);
            // The clone repeats user, product and school year, so Insert is expected to return 0
            // and to set Error to the duplicate code.
            var repetido = a.Clone();
            Assert.Equal(0, repetido.Insert());
            Assert.Equal(ArtigoApoio.Errors.ExisteUtilizadorProduto, repetido.Error);
            // An integrated sale to the user, charged to his support-articles account, whose line
            // is counted as consumption of the article.
            var venda = new QuabeLor.Business.Documentos.Documento(Sige3AppBase.Database) { Data = DateTime.Now, Status = QuabeLor.Business.Documentos.DocumentoStatus.Integrado, refUtilizador = u.ID, refUtilizadorConta = u.GetForcedContaArtigosApoio().ID };
            // The sale has one line for p, and the 2 in it is what the list shows below as 2.0
            // consumed.
            venda.AddLinha(p.ID, p.Descricao, 2, 1, 0, true);
            Assert.True(venda.Insert() > 0);

            var lv = Aberta<lvArtigosApoio>(() => lvArtigosApoio.ShowByUser(u));
            Assert.Equal(new[] { p.Descricao }, Linhas<ArtigoApoio>(lv).Select(l => l.Descricao));
            // The periodicity is shown as the enum's text, not as its number.
            Assert.Equal(QuabeLor.EnumT.ToString(Periodicidades.Mensal), lv.Grid.Rows[0].Cells["PeriodicidadeAsStr"].Value);
            // The expected value is the double 2.0. A cell holding a decimal or an int 2 would not
            // be equal to it.
            Assert.Equal(2.0, lv.Grid.Rows[0].Cells["QuantidadeConsumida"].Value);
        }

        /// <summary>J150: a support article given to several users at once skips, without an error, one who has it.</summary>
        [Fact]
        public void SupportArticleForSeveralUsersSkipsOneWhoHasIt()
        {
            TestApp.Start();
            var u1 = NovoUtilizador();
            var u2 = NovoUtilizador();
            // A product marked as active for support articles.
            var p = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("A"), Descricao = Novo("Manual "), Apoio_Active = true };
            Assert.True(p.Insert() > 0);
            // u2 already has this product, so the bulk insert has to skip him without failing.
            Assert.True(new ArtigoApoio { refUtilizador = u2.ID, refProduto = p.ID, Quant = 1, Inicio = DateTime.Today }.Insert() > 0);
            // The message boxes that this code shows are forms of the nested MessageBoxForm type,
            // so Correr can wait for one by type.
            var caixa = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            var resultado = DialogResult.None;
            // A throwaway form and grid supply the DataGridViewSelectedRowCollection that
            // frmArtigoApoioMultiplos.Insert takes.
            using (var lista = new Form())
            {
                var grid = new DataGridView { Dock = DockStyle.Fill };
                lista.Controls.Add(grid);
                // The form is shown before DataSource is set, so the grid has created its rows by
                // the time they are selected.
                lista.Show();
                grid.DataSource = new[] { u1, u2 }.Select(u => new UtilizadorInfo { UtilizadorID = u.ID }).ToList();
                // Binding can select a row by default. Clearing the selection first leaves exactly
                // the two users selected.
                grid.ClearSelection();
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                // Steps in order: fill in the product and quantity and press Ok, then close the
                // one message box that follows.
                Forms.Ecras.Correr(() => resultado = frmArtigoApoioMultiplos.Insert(grid.SelectedRows),
                    Forms.Ecras.Em<frmArtigoApoioMultiplos>(f =>
                    {
                        f.ArtigoApoio.refProduto = p.ID;
                        f.ArtigoApoio.Quant = 1;
                        Forms.Ecras.Clicar(f, () => Campo<Button>(f, "botOk").PerformClick());
                    }),
                    new Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((Form)c).Close() });
            }
            // The whole operation still ends with OK although u2 was skipped.
            Assert.Equal(DialogResult.OK, resultado);
            var doU1 = new ArtigoApoioList(Sige3AppBase.Database);
            doU1.SelectByUtilizador(u1.ID);
            // u1 receives exactly one article, so the skip of u2 did not stop or duplicate u1's
            // insert.
            Assert.Single(doU1);
        }

        /// <summary>J134: a teacher's disciplines, on his own list and as the teacher's disciplines.</summary>
        [Fact]
        public void DisciplinesOfATeacher()
        {
            TestApp.Start();
            var prof = NovoUtilizador(UtilizadorTipos.Professor);
            var d = new Disciplina(Sige3AppBase.Database) { Nome = Novo("Mat "), Sigla = "MAT" };
            Assert.True(d.Insert() > 0);
            var lv = Aberta<lvUtilizadorDisciplina>(() => lvUtilizadorDisciplina.ShowByUtilizador(prof));
            // Created from the teacher's list, the link already names the teacher.
            var ud = (UtilizadorDisciplina)lv.CreateItem();
            Assert.Equal(prof.ID, ud.refUtilizador);
            ud.refDisciplina = d.ID;
            Assert.True(ud.Insert() > 0);
            // A second identical link is stored as well. The list below counts both rows.
            Assert.True(new UtilizadorDisciplina { refUtilizador = prof.ID, refDisciplina = d.ID }.Insert() > 0);

            lv = Aberta<lvUtilizadorDisciplina>(() => lvUtilizadorDisciplina.ShowByUtilizador(prof));
            // Both links to the same discipline are listed, which shows that duplicates are kept.
            Assert.Equal(2, lv.List.Count);
            Assert.Equal(d.Nome, Linhas<UtilizadorDisciplina>(lv)[0].DisplayName);
            var lp = Aberta<lvProfessorDisciplina>(() => lvProfessorDisciplina.ShowByUtilizador(prof));
            // The teacher's discipline list gives each discipline once: the two links yield the
            // single ID d.ID.
            Assert.Equal(new[] { d.ID }, Linhas<Disciplina>(lp).Select(x => x.ID));
        }
            /// <summary>J128: the users' list of a group type shows the new student with his group; the record it opens is the user.</summary>
        [Fact]
        public void UsersListOpensTheUsersRecord()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("Turma "), Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(g.Insert() > 0);
            // A level with a unique name, whose name the users' grid shows in its Escalao column.
            var escalao = new QuabeLor.Business.Escaloes.dbEscalao(Sige3AppBase.Database) { Nome = Novo("Escalao ") };
            Assert.True(escalao.Insert() > 0);
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = UtilizadorTipos.Aluno, refEscalao = escalao.ID };
            u.Grupos.AddGrupo(g);
            Assert.True(u.Insert() > 0);
            // An active card with the number DefaultCardNumber produces, which the grid's
            // CardNumber column has to show.
            var cartao = new QuabeLor.Business.Cartoes.Cartao(Sige3AppBase.Database) { CardNumber = QuabeLor.Business.Cartoes.CartaoList.DefaultCardNumber(), refUtilizador = u.ID, Estado = Types.Enums2.CartaoEstados.Activo };
            Assert.True(cartao.Insert() > 0);

            var lv = Aberta<lvUtilizadores>(() => lvUtilizadores.ShowByGrupoTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno));
            // Single picks this test's user out of every pupil in the database, and also checks
            // that he appears once.
            var linha = Linhas<UtilizadorInfo>(lv).Single(i => i.UtilizadorID == u.ID);
            Assert.Equal(g.Nome, linha.Grupo);
            // The grid row is found through its bound UtilizadorInfo, because grid order is not
            // fixed.
            var celulas = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((UtilizadorInfo)r.DataBoundItem).UtilizadorID == u.ID).Cells;
            Assert.Equal(cartao.CardNumber, celulas["CardNumber"].Value);
            Assert.Equal(escalao.Nome, celulas["Escalao"].Value);
            // Only u's row is left selected, so that GetEditingIten works on him.
            foreach (DataGridViewRow r in lv.Grid.Rows)
                r.Selected = ((UtilizadorInfo)r.DataBoundItem).UtilizadorID == u.ID;
            // Rows are UtilizadorInfo, but the item the list hands to its record is the full
            // Utilizador.
            Assert.Equal(u.NomeCompleto, ((Utilizador)lv.GetEditingIten()).NomeCompleto);
            // With the group set as the selected tree node, a new user starts in that group.
            lv.NodeObject = g;
            var novo = (Utilizador)lv.CreateItem();
            Assert.Equal(g.ID, novo.GruposDefault.ID);
        }

        /// <summary>
        /// J128: a user's record whose Ok fails (no address) says so in a message box and stays open; the address typed
        /// then is saved by Ok.
        /// </summary>
        [Fact]
        public void UsersRecordStaysOpenUntilItSaves()
        {
            TestApp.Start();
            // Every required field except the street is filled in, so the first Ok fails only for
            // the missing address.
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = UtilizadorTipos.Aluno,
                NContribuinte = "123456789", Localidade = "Porto", CodigoPostal = "4000", DataNascimento = new DateTime(2012, 3, 1), DataIncricao = new DateTime(2020, 9, 1) };
            Assert.True(u.Insert() > 0);
            // Steps: Ok fails; then a button on a form that is not a Dialog (the message box) is
            // clicked; then the still-open record gets a street and Ok again.
            QuabeLor.Tests.Forms.Ecras.Correr(() => ivUtilizadores.Show(Utilizador.GetByID(u.ID)),
                QuabeLor.Tests.Forms.Ecras.Em<ivUtilizadores>(iv => QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => Ok(iv))),
                QuabeLor.Tests.Forms.Ecras.Em<Button>(b => { Assert.IsNotType<Dialog>(b.FindForm()); b.PerformClick(); }),
                QuabeLor.Tests.Forms.Ecras.Em<ivUtilizadores>(iv =>
                {
                    Campo<TextBox>(iv, "txtRua").Text = "Rua do Almada";
                    QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => Ok(iv));
                }));
            // The street typed in txtRua is stored as the user's Morada.
            Assert.Equal("Rua do Almada", Utilizador.GetByID(u.ID).Morada);
        }

        /// <summary>
        /// J128: an active user's record keeps the class name and shift times read-only, also after it is locked and
        /// unlocked again (the user made inactive and active), which gives the address back its editing.
        /// </summary>
        [Fact]
        public void UsersRecordKeepsItsReadOnlyFields()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            bool[] aberto = null, desbloqueado = null;
            QuabeLor.Tests.Forms.Ecras.Correr(() => ivUtilizadores.Show(Utilizador.GetByID(u.ID)),
                QuabeLor.Tests.Forms.Ecras.Em<ivUtilizadores>(iv =>
                {
                    // Enabled state of class, shift start and street, read in that order.
                    System.Func<bool[]> estado = () => new[] { "txtTurma", "txtInicioTurno", "txtRua" }.Select(n => Campo<Control>(iv, n).Enabled).ToArray();
                    aberto = estado();
                    // Locking and then unlocking the record runs the same code that makes the user
                    // inactive and then active again.
                    Chamar(iv, "SetUserDisabled", true);
                    Chamar(iv, "SetUserDisabled", false);
                    desbloqueado = estado();
                    QuabeLor.Tests.Forms.Ecras.Fechar(iv);
                }));
            // Class and shift start disabled, street enabled, both when the record first opens and
            // after the lock and unlock.
            Assert.Equal(new[] { false, false, true }, aberto);
            Assert.Equal(new[] { false, false, true }, desbloqueado);
        }

        /// <summary>Clicks the record's Ok button.</summary>
        private static void Ok(ItemViewer iv)
        {
            // Same as a user's click, including the validation and the message box that Ok may
            // show.
            Campo<Button>(iv, "btnOk").PerformClick();
        }

        /// <summary>J143: a user's accounts list; a new account is the user's.</summary>
        [Fact]
        public void AccountsOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A plan with a unique code, which the accounts grid shows in its PlanoCodigo column.
            var plano = new QuabeLor.Business.Planos.Plano(Sige3AppBase.Database) { Codigo = Novo("P"), Nome = Novo("Conta ") };
            Assert.True(plano.Insert() > 0);
            var conta = new UtilizadorConta(Sige3AppBase.Database) { refUtilizador = u.ID, Tipo = ContaTipos.Normal, refPlano = plano.ID };
            Assert.True(conta.Insert() > 0);
            var lv = Aberta<lvContas>(() => lvContas.ShowByUser(u));
            Assert.Equal(new[] { conta.ID }, Linhas<UtilizadorConta>(lv).Select(c => c.ID));
            Assert.Equal(plano.Codigo, lv.Grid.Rows[0].Cells["PlanoCodigo"].Value);
            // With no replacement recorded for the plan, the Substituida column shows No.
            Assert.Equal(QuabeLor.Strings.MioResources.Nao, lv.Grid.Rows[0].Cells["SubstituidaAsStr"].Value);
            // A replacement whose source is the account's plan turns the column to Yes once the
            // list is reopened.
            Assert.True(new QuabeLor.BusinessLayer.Database.SubstituicaoPlano { refPlanoOrigem = plano.ID }.Insert() > 0);
            lv = Aberta<lvContas>(() => lvContas.ShowByUser(u));
            Assert.Equal(QuabeLor.Strings.MioResources.Sim, lv.Grid.Rows[0].Cells["SubstituidaAsStr"].Value);
            Assert.Equal(u.ID, ((UtilizadorConta)lv.CreateItem()).refUtilizador);
            // Without a user the call has to return Cancel straight away: no step here would close
            // a screen it opened.
            Assert.Equal(DialogResult.Cancel, lvContas.ShowByUser(null));

            // The user's record opens the same list for him from its Contas command.
            object pai = null;
            // The record is opened the way the Gestor opens it, through ItemViewer.ShowForm with
            // the user's type and object.
            Forms.Ecras.Correr(() => QuabeLor.Forms.NewForms.ItemViewer.ShowForm(typeof(ivUtilizadores), u, null, "", false),
                Forms.Ecras.Em<ivUtilizadores>(iv =>
                {
                    // The Contas command is searched for by its text on every ribbon tab's tool
                    // strips.
                    var contas = Forms.Ecras.Campo<TabControl>(iv, "Ribbon").TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<ToolStrip>())
                        .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == QuabeLor.Strings.MioResources.Contas);
                    Forms.Ecras.Clicar(iv, () => contas.PerformClick());
                }),
                Forms.Ecras.Em<lvContas>(l => { pai = l.ParentObject; Forms.Ecras.Fechar(l); }),
                Forms.Ecras.Em<ivUtilizadores>(iv => Forms.Ecras.Fechar(iv)));
            Assert.Equal(u.ID, ((Utilizador)pai).ID);

            // The menu's balance return, its users' picker cancelled, returns nothing.
            Forms.Ecras.Correr(() => lvContas.RetornarSaldo(), Forms.Ecras.Em<lvUtilizadores>(l => Forms.Ecras.Fechar(l)));
        }

        /// <summary>J143: Juntar Contas with one user as both source and destination leaves him and his account.</summary>
        [Fact]
        public void MergeOfAUserIntoHimselfKeepsHim()
        {
            TestApp.Start();
            // Ticks modulo 10^12 give a process number of at most twelve digits that differs from
            // run to run, so the lookup below finds this user only.
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = UtilizadorTipos.Aluno, Processo = DateTime.Now.Ticks % 1000000000000 };
            Assert.True(u.Insert() > 0);
            // The account to compare with after the merge.
            var conta = u.GetForcedConta(ContaTipos.Normal);
            var caixa = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            Forms.Ecras.Correr(() => frmJuntarContas.Run(),
                Forms.Ecras.Em<frmJuntarContas>(f =>
                {
                    // Source and destination get the same process number.
                    Campo<TextBox>(f, "tborigem").Text = Campo<TextBox>(f, "tbDestino").Text = u.Processo.ToString();
                    // Both type combos are set to the item whose Value is Aluno, so both sides
                    // name the same user.
                    foreach (var tipo in new[] { Campo<ComboBox>(f, "cTipoA"), Campo<ComboBox>(f, "cTipoB") })
                        tipo.SelectedItem = tipo.Items.Cast<QuabeLor.IEnumItem>().First(i => i.Value == (int)UtilizadorTipos.Aluno);
                    Forms.Ecras.Fechar(f, DialogResult.OK);
                }),
                new Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((Form)c).DialogResult = DialogResult.Yes },
                new Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((Form)c).Close() });
            // The user is still found by process number and type, and still holds the same
            // account.
            var depois = Utilizador.GetByProcessoTipo(u.Processo, (int)UtilizadorTipos.Aluno);
            Assert.NotNull(depois);
            Assert.Equal(conta.ID, depois.Conta.ID);
        }

        /// <summary>J130: the advanced search finds a user by his mother's name.</summary>
        [Fact]
        public void AdvancedSearchByMothersName()
        {
            TestApp.Start();
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = UtilizadorTipos.Aluno };
            string mae = Novo("Mae ");
            // The stored mother's name begins with the unique prefix and has more text after it.
            u.Filiacao.Mae = mae + " Silva";
            Assert.True(u.Insert() > 0);

            UtilizadorList achados = null;
            NoEcra<frmPesquisaEspecial>(() => new frmPesquisaEspecial().ShowDialog(), f =>
            {
                var campos = Campo<ComboBox>(f, "cbCampo");
                // The field is chosen by its Nome, so its position in the combo does not matter.
                campos.SelectedIndex = campos.Items.Cast<FiltroCampoUtilizador>().ToList().FindIndex(c => c.Nome == "Mãe");
                // The filter is the unique prefix followed by a single quote, and the assert still
                // expects exactly this user, so the quote must not break the query nor rule him
                // out.
                Campo<TextBox>(f, "tbFiltro").Text = mae + "'";
                // The search handler is invoked directly with a null sender.
                Chamar(f, "btPesquisar_Click", null, EventArgs.Empty);
                // The results are read from the grid's DataSource as a UtilizadorList.
                achados = (UtilizadorList)Campo<DataGridView>(f, "grid").DataSource;
            });
            Assert.Equal(new[] { u.ID }, achados.Select(x => x.ID));
        }
            /// <summary>J156: a user's new PIN is saved hashed with his salt; a PIN of another length leaves the old one.</summary>
        [Fact]
        public void PinOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // A salt is stored first because the PIN is hashed with it.
            u.Salt = Novo("sal");
            Assert.True(u.Update());
            Aberta<ivUtilizadorPin>(() => ivUtilizadorPin.Show(u), iv =>
            {
                Campo<TextBox>(iv, "txtPIN").Text = "4321";
                Assert.True(iv.Save().Ok);
            });
            // The expected stored PIN: CalculateSha256 of the digits with the user's salt.
            string pin = QuabeLor.Utils.Validacao.CalculateSha256("4321", u.Salt);
            Assert.Equal(pin, Utilizador.GetByID(u.ID).Pin);
            Aberta<ivUtilizadorPin>(() => ivUtilizadorPin.Show(Utilizador.GetByID(u.ID)), iv =>
            {
                // A two-digit PIN. Save still reports Ok, but the stored PIN must stay as it was.
                Campo<TextBox>(iv, "txtPIN").Text = "12";
                Assert.True(iv.Save().Ok);
            });
            Assert.Equal(pin, Utilizador.GetByID(u.ID).Pin);
        }

        /// <summary>J156: a new password whose repetition differs is refused, and the dialog stays open to correct it.</summary>
        [Fact]
        public void PasswordOfAUserRepeatedWrongKeepsTheDialogOpen()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // Starts at OK so that the assert shows the dialog really ended up at None.
            DialogResult r = DialogResult.OK;
            NoEcra<frmGestaoPassword>(() => frmGestaoPassword.Run(u), f =>
            {
                Campo<TextBox>(f, "tPinDepois").Text = "Novo.2026";
                Campo<TextBox>(f, "tPinRepeticao").Text = "Outro.2026";
                // Exactly one message box is shown for the mismatch.
                Assert.Equal(1, Respondidas(() => Campo<Button>(f, "btnOk").PerformClick()));
                // A modal dialog whose DialogResult stays None after the click remains open for
                // correction.
                r = f.DialogResult;
            });
            Assert.Equal(DialogResult.None, r);
        }
            /// <summary>J157: swapping both fingerprint templates of a user exchanges the readings of each finger.</summary>
        [Fact]
        public void SwappingBothFingerprintTemplates()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // Four blocks of 384 bytes each.
            u.FingerPrint = new byte[4 * 384];
            for (int i = 0; i < u.FingerPrint.Length; i++)
                u.FingerPrint[i] = (byte)(i / 384 + 1);
            NoEcra<frmGestaoTemplates>(() => frmGestaoTemplates.Run(u), f =>
            {
                // The option that swaps both templates. Setting DialogResult to OK accepts the
                // dialog.
                Campo<RadioButton>(f, "rTodos").Checked = true;
                f.DialogResult = DialogResult.OK;
            });
            // The first byte of each block shows the pairs exchanged: 1,2,3,4 becomes 2,1,4,3.
            Assert.Equal(new byte[] { 2, 1, 4, 3 }, Enumerable.Range(0, 4).Select(l => u.FingerPrint[l * 384]));
        }

        /// <summary>J152: a user's bus passes, and a new one sold to him from them at his price.</summary>
        [Fact]
        public void BusPassesOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var zona = new QuabeLor.Business.Autocarros.BusZona { Designacao = Novo("Zona ") };
            var produto = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = Novo("Passe ") };
            Assert.True(zona.Insert() > 0 && produto.Insert() > 0);
            var venda = new QuabeLor.Business.Documentos.Documento(Sige3AppBase.Database) { Data = DateTime.Today, refUtilizador = u.ID };
            // One line for the product at 20. The pass below points at this line for its product
            // name.
            venda.AddLinha(produto.ID, produto.Descricao, 1, 20, 0, true);
            Assert.True(venda.Insert() > 0);
            // Ten trips, both dates in force, in the zone, tied to the sale's line.
            var p = new VendaPendenteBUS { refUtilizador = u.ID, Quant = 10, Inicio = DateTime.Today, Fim = DateTime.Today.AddMonths(1), InicioActivo = true, FimActivo = true, refBusZona = zona.ID, refDocumentoLinha = venda.Linhas[0].ID };
            Assert.True(p.Insert() > 0);
            // Records a delivery of 3 for the pass through its stored procedure, which the grid
            // shows as QuantidadeUsada 3.0.
            Sige3AppBase.Database.MioDatabase.ExecuteScalar("tblVendaPendenteEntregaBUS_Insert", p.ID, 3.0, 0);
            // Another user's pass, a decoy for the one-element check below.
            Assert.True(new VendaPendenteBUS { refUtilizador = NovoUtilizador().ID, Quant = 1, Inicio = DateTime.Today, Fim = DateTime.Today }.Insert() > 0);
            var lv = Aberta<lvUtilizadorPasses>(() => lvUtilizadorPasses.ShowByUser(u));
            Assert.Equal(new[] { p.ID }, Linhas<VendaPendenteBUS>(lv).Select(x => x.ID));
            var celulas = lv.Grid.Rows[0].Cells;
            Assert.Equal(produto.Descricao, celulas["NomeProduto"].Value);
            // Dates are shown in the text form DateToStr produces.
            Assert.Equal(QuabeLor.MioConv.DateToStr(p.Inicio), celulas["InicioStr"].Value);
            Assert.Equal(QuabeLor.MioConv.DateToStr(p.Fim), celulas["FimStr"].Value);
            // Quantities are compared as doubles: 10 bought, 3 used.
            Assert.Equal(10.0, celulas["Quantidade"].Value);
            Assert.Equal(3.0, celulas["QuantidadeUsada"].Value);
            Assert.Equal(zona.Designacao, celulas["ZonaCompra"].Value);

            // A new pass from his record's passes (Novo, then Ok) sells him the pass product in the series of the postos,
            // at his price: his discount of 50 % on the product (J231) makes its 20.00 cost him 10.00 on his account.
            var passe = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = Novo("Passe "), PrecoBase = 20, IvaIncluido = true };
            // A price of 20 with VAT included, the value the discount is taken from.
            Assert.True(passe.Insert() > 0);
            // A 50 % discount on this product for u alone.
            new ProdutoDesconto(Sige3AppBase.Database) { refProduto = passe.ID, Tipo = ProdutoDescontoTipos.Utilizador, refUtilizador = u.ID, Desconto = 50 }.Insert();
            var td = new TipoDocumento(Sige3AppBase.Database) { Codigo = "PS", Nome = "Passes", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            // The first six hex digits of a new Guid make the series code unique.
            var serie = new TipoDocumentoSerie(Sige3AppBase.Database) { Codigo = Novo("").Substring(0, 6), Nome = "Passes", refTipoDocumento = td.ID };
            serie.Insert();
            // The series is made to apply to postos from a past day onward, so a new sale can find
            // it.
            var postos = new TipoDocumentoSeriePostoAplicacao(Sige3AppBase.Database) { Tipo = TipoConfiguracaoSerie.Postos, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID };
            postos.Insert();
            // The global pass product is saved and put back in finally, so other tests see the
            // setting unchanged.
            var produtoAntes = MioApplication.SIGE.Autocarro.Params.ProdutoPasse;
            MioApplication.SIGE.Autocarro.Params.ProdutoPasse = passe;
            try
            {
                using (var f = new Form())
                {
                    // A bare list with u as its parent and its own list method stands in for the
                    // record's passes tab.
                    var passes = new lvUtilizadorPasses { ParentObject = u };
                    passes.SetListMethod(() => VendaPendenteBUSList.GetByUser(u));
                    f.Controls.Add(passes);
                    f.Show();
                    // Novo followed by Ok on the new pass's record.
                    Forms.Ecras.Correr(() => passes.NewItem(passes.CreateItem()), Forms.Ecras.Em<ivUtilizadorPasses>(iv =>
                        Forms.Ecras.Clicar(iv, () => Forms.Ecras.Campo<Button>(iv, "btnOk").PerformClick())));
                }
                // The new pass is u's only pass other than p.
                var vendido = VendaPendenteBUSList.GetByUser(u).Cast<VendaPendenteBUS>().Single(x => x.ID != p.ID);
                var linha = QuabeLor.Business.Documentos.DocumentoLinha.GetByID(Sige3AppBase.Database, vendido.refDocumentoLinha);
                Assert.Equal(passe.ID, linha.refProduto);
                // 20 less 50 % is 10.
                Assert.Equal(10m, linha.PrecoUnitario);
                // The 10 charged leaves the plan of u's account at a balance of -10.
                Assert.Equal(-10m, QuabeLor.Business.Planos.Plano.GetByID(Utilizador.GetByID(u.ID).GetConta().refPlano).Saldo);
            }
            finally
            {
                MioApplication.SIGE.Autocarro.Params.ProdutoPasse = produtoAntes;
                // The posto setup is removed so that later sales do not pick this series.
                postos.Purge();
            }
        }
            /// <summary>J129: the users' list's bulk access editor gives the chosen users the free-exit property.</summary>
        [Fact]
        public void BulkChangeOfUsersAccessProperties()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("Turma "), Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(g.Insert() > 0);
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U "), Tipo = UtilizadorTipos.Aluno };
            u.Grupos.AddGrupo(g);
            Assert.True(u.Insert() > 0);
            // The row is selected before the list closes. The selection is still readable
            // afterwards through lv.Grid.
            var lv = Aberta<lvUtilizadores>(() => lvUtilizadores.ShowByGrupoTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno), l =>
            {
                foreach (DataGridViewRow r in l.Grid.Rows)
                    r.Selected = ((UtilizadorInfo)r.DataBoundItem).UtilizadorID == u.ID;
            });
            // Exactly one row is selected, so the editors below change u alone.
            Assert.Equal(1, lv.Grid.SelectedRows.Count);
            int mensagens = -1;
            NoEcra<UserPropertyEditorAcessos>(() => new UserPropertyEditorAcessos(lv.Grid.SelectedRows).ShowDialog(), f =>
            {
                // The free-exit property row, whose check box is reached by its designer field.
                var pe = Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(f, "chkSaidaLivre");
                // the free-exit value is a check box (the property is a bool), shown whole at the row's right
                Assert.True(Forms.JanelasTests.Inteiro(Campo<CheckBox>(pe, "chkValue")));
                // Only an active row is applied. An inactive one leaves the property as it is.
                pe.Active = true;
                Campo<CheckBox>(pe, "chkValue").Checked = true;
                // The private DoOk is invoked directly, and it has to show exactly one message
                // box.
                mensagens = Respondidas(() => Chamar(f, "DoOk"));
            });
            Assert.Equal(1, mensagens);
            // Free exit is stored in the user's school-year record.
            Assert.True(Utilizador.GetByID(u.ID).UtilizadorAnoLectivo.AcessoLivre);

            // The meals editor gives them the lunch-hour exit (kept in the school year) and multiple meals.
            NoEcra<UserPropertyEditorRefeicoes>(() => new UserPropertyEditorRefeicoes(lv.Grid.SelectedRows).ShowDialog(), f =>
            {
                // The same steps for both properties: activate the row and tick its check box.
                foreach (var nome in new[] { "chkSaidaHoraAlmoco", "cmbRefeicoesMultiplas" })
                {
                    var pe = Forms.Ecras.Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(f, nome);
                    pe.Active = true;
                    Campo<CheckBox>(pe, "chkValue").Checked = true;
                }
                // This editor is confirmed with its OK button rather than DoOk.
                mensagens = Respondidas(() => Forms.Ecras.Campo<Button>(f, "botOK").PerformClick());
            });
            Assert.Equal(1, mensagens);
            Assert.True(Utilizador.GetByID(u.ID).UtilizadorAnoLectivo.AcessoAlmoco);
            Assert.True(Utilizador.GetByID(u.ID).RefeicoesMultiplas);

            // The configurations editor sets their state.
            NoEcra<UserPropertyEditorConfiguracoes>(() => new UserPropertyEditorConfiguracoes(lv.Grid.SelectedRows).ShowDialog(), f =>
            {
                var pe = Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(f, "cmbEstado");
                pe.Active = true;
                // Picks the index in the enum list whose Value is Inactivo. dynamic reads Value
                // from the list's items.
                Campo<ComboBox>(pe, "cmbValue").SelectedIndex = QuabeLor.BusinessLayer.Enums.EnumList.UtilizadorEstados.FindIndex(e => ((dynamic)e).Value == (int)UtilizadorEstados.Inactivo);
                mensagens = Respondidas(() => Chamar(f, "DoOk"));
            });
            Assert.Equal(UtilizadorEstados.Inactivo, Utilizador.GetByID(u.ID).Estado);
        }
            /// <summary>J144: the cash top-up screen shows the account's holder; topping up an account without a ledger account is refused with one message.</summary>
        [Fact]
        public void CashTopUpOfAnAccountWithoutLedgerAccountIsRefused()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // An account with no plan set, which the top-up refuses.
            var conta = new UtilizadorConta(Sige3AppBase.Database) { refUtilizador = u.ID, Tipo = ContaTipos.Normal };
            Assert.True(conta.Insert() > 0);
            int mensagens = -1;
            QuabeLor.Result gravado = null;
            Aberta<ivCarregamento>(() => ivCarregamento.CarregarConta(conta), iv =>
            {
                // The screen names the account's holder.
                Assert.Equal(u.Nome, Campo<Label>(iv, "lblUserName").Text);
                Campo<NumericUpDown>(iv, "nttValor").Value = 5;
                // Save's result is kept to check that the screen stays open, and its message box
                // is counted.
                mensagens = Respondidas(() => gravado = iv.Save());
            });
            Assert.Equal(1, mensagens);
            // The refused top-up keeps the screen open (Cancel), not closed as saved.
            Assert.True(gravado.Cancel);
            // The balance stays at 0, so nothing was credited.
            Assert.Equal(0m, UtilizadorContaList.GetByUser(u).Single().Saldo);
        }
    }
}
