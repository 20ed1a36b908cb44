/*
 * Exercises the users' menu tools against the live database. Each test starts the test
 * application, inserts rows with unique names, drives the business object, list viewer or form
 * that the tool uses, asserts what it reads back and purges what it created. Names come from Novo,
 * so runs that share a database never collide, and NovoAluno builds the student users that most
 * tests need. The screen-driven test runs a scripted sequence of steps through Ecras. Before that,
 * it swaps the static application for a windowed one and restores the previous value in a finally
 * block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas;
using QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes;
using QuabeLor.SIGE3.Gestor.Utilizadores.Classes;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Vectores;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Users
{
    /// <summary>
    /// The users' menu jobs that run: a group's warehouses (J138), class restrictions (J137), escorts created from a
    /// selection (J162), the escalão transformation (J166), the year-end migrations (J168), the vector bases (J170), the pre-enrolment
    /// letters (J192) and rules (J193), on MariaDB.
    /// </summary>
    public class UsersToolsTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID to the prefix (the N format has no
        /// hyphens), so Novo("G") gives G followed by eight hex characters. Names, codes and
        /// descriptions built this way don't clash across tests and runs.
        /// </summary>
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Inserts a user of type Aluno with a unique code and the given name as both short and
        /// full name. The assertion fails the calling test at once if Insert returns no ID.
        /// </summary>
        private static Utilizador NovoAluno(string nome)
        {
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = nome, NomeCompleto = nome, Tipo = UtilizadorTipos.Aluno };
            Assert.True(u.Insert() > 0);
            return u;
        }

        /// <summary>
        /// Two groups share one warehouse. The list method is bound to g only, so the second
        /// group's link go is the row that proves the filter leaves other groups out.
        /// </summary>
        [Fact]
        public void GroupWarehousesListShowsOnlyThatGroupsWarehouses()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("G") };
            var outro = new UtilizadorGrupo { Nome = Novo("G") };
            var a = new Armazem { Nome = Novo("Arm ") };
            Assert.True(g.Insert() > 0 && outro.Insert() > 0 && a.Insert() > 0);
            var ga = new UtilizadorGrupoArmazem { refUtilizadorGrupo = g.ID, refArmazem = a.ID };
            var go = new UtilizadorGrupoArmazem { refUtilizadorGrupo = outro.ID, refArmazem = a.ID };
            Assert.True(ga.Insert() > 0 && go.Insert() > 0);

            var lv = new lvUtilizadorGrupoArmazem();
            // SetListMethod gives the viewer its query; Refresh runs it and fills List, which is
            // then read back as warehouse links.
            lv.SetListMethod(() => g.GetArmazens());
            lv.Refresh();
            var linhas = lv.List.Cast<UtilizadorGrupoArmazem>().ToList();
            Assert.Equal(new[] { ga.ID }, linhas.Select(l => l.ID));
            // ArmazemNome is read through the link from the warehouse row, so it must equal the
            // name given at insert.
            Assert.Equal(a.Nome, linhas[0].ArmazemNome);

            ga.Purge(); go.Purge(); a.Purge(); g.Purge(); outro.Purge();
        }

        /// <summary>
        /// One restriction names a cost centre. The other has Total set, and for that one the list
        /// shows the resource text for all in place of the centre's name.
        /// </summary>
        [Fact]
        public void ClassRestrictionNamesItsClassAndAllCostCentresWhenTotal()
        {
            TestApp.Start();
            var classe = new UtilizadorClasse { Nome = Novo("Classe ") };
            var cc = new CentroCusto(Sige3AppBase.Database) { Codigo = Novo("CC"), Descricao = Novo("Bar ") };
            Assert.True(classe.Insert() > 0 && cc.Insert() > 0);
            var r = new UtilizadorClasseRestricao { refUtilizadorClasse = classe.ID, refCentroCusto = cc.ID };
            var total = new UtilizadorClasseRestricao { refUtilizadorClasse = classe.ID, refCentroCusto = cc.ID, Total = true };
            Assert.True(r.Insert() > 0 && total.Insert() > 0);

            var lv = new lvUtilizadorClasseRestricao();
            // The list method selects every restriction, so other tests' rows are loaded too; each
            // assertion therefore finds its own row by ID with Single.
            lv.SetListMethod(() => { var l = new UtilizadorClasseRestricaoList(); l.SelectAll(); return l; });
            lv.Refresh();
            var lidas = lv.List.Cast<UtilizadorClasseRestricao>().ToList();
            Assert.Equal(classe.Nome, lidas.Single(x => x.ID == r.ID).UtilizadorClasseNome);
            Assert.Equal(cc.DisplayName, lidas.Single(x => x.ID == r.ID).CentroCustoNome);
            Assert.Equal(QuabeLor.Strings.MioResources.Todos, lidas.Single(x => x.ID == total.ID).CentroCustoNome);

            r.Purge(); total.Purge(); cc.Purge(); classe.Purge();
        }

        /// <summary>
        /// u1 is reached both through the group g and directly, while u2 is only in the direct
        /// list, so the merged selection must still hold two users.
        /// </summary>
        [Fact]
        public void SelectionGivesEachUserOnceAndAnEscortIsSavedAsVisitorOnlyWithAName()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("G") };
            Assert.True(g.Insert() > 0);
            var u1 = NovoAluno(Novo("A "));
            var u2 = NovoAluno(Novo("B "));
            u1.Grupos.AddGrupo(g);

            // The selection holds the group g, whose only member is u1, and both users directly;
            // GetAllUsers merges the two sources and counts u1 once.
            var sel = new UilizadorMegaGroup();
            sel.Grupos.Add(g);
            sel.Utilizadores.Add(u1);
            sel.Utilizadores.Add(u2);
            var todos = sel.GetAllUsers();
            Assert.Equal(2, todos.Count);
            Assert.Contains(todos, u => u.ID == u1.ID);
            Assert.Contains(todos, u => u.ID == u2.ID);

            var pai = new Utilizador(Sige3AppBase.Database);
            // With every field empty, the visitor insert reports failure and leaves ID at 0, so no
            // row was written for it.
            Assert.False(pai.InsertVisitante("", "", "", "", DateTime.Now, "", "", "", "", "", "", "").Ok);
            Assert.Equal(0, pai.ID);
            // With a name given, the insert succeeds. The stored user comes back typed as
            // Visitante and keeps the mobile number that was passed.
            var r = pai.InsertVisitante("Pai " + u1.Nome, "", "", "", DateTime.Now, "912345678", "Rua", "123456789", "Lisboa", "1000", "001", "pai@x.pt");
            Assert.True(r.Ok);
            var lido = Utilizador.GetByID(pai.ID);
            Assert.Equal(UtilizadorTipos.Visitante, lido.Tipo);
            Assert.Equal("912345678", lido.Telemovel);

            lido.Purge(); u1.Purge(); u2.Purge(); g.Purge();
        }

        /// <summary>
        /// Both users carry the escalão, but only one has a record for the new school year.
        /// Selecting by escalão and year must return just that one.
        /// </summary>
        [Fact]
        public void EscalaoTransformationFindsOnlyTheEscalaosUsersEnrolledInTheYear()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var esc = new dbEscalao(db) { Nome = Novo("Esc ") };
            var ano = new AnoLectivo(db) { Nome = Novo("AL "), Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(300) };
            Assert.True(esc.Insert() > 0 && ano.Insert() > 0);
            var inscrito = NovoAluno(Novo("A "));
            var fora = NovoAluno(Novo("B "));
            inscrito.refEscalao = esc.ID; fora.refEscalao = esc.ID;
            inscrito.Update(); fora.Update();
            // With no record yet for this user and year, GetByForcedUserAno returns an unsaved one
            // (ID 0), which is given the escalão and then inserted.
            var ual = UtilizadorAnoLectivoList.GetByForcedUserAno(inscrito.ID, ano.ID);
            Assert.Equal(0, ual.ID);
            ual.refEscalao = esc.ID;
            Assert.True(ual.Insert() > 0);

            var l = new UtilizadorList(db);
            l.SelectByEscalao(esc, ano.ID);
            Assert.Equal(new[] { inscrito.ID }, l.Select(u => u.ID));
            // A second call now finds the stored record instead of building a new one, so the IDs
            // match.
            Assert.Equal(ual.ID, UtilizadorAnoLectivoList.GetByForcedUserAno(inscrito.ID, ano.ID).ID);

            ual.Purge(); inscrito.Purge(); fora.Purge(); esc.Purge(); ano.Purge();
        }

        /// <summary>J166: Transformação Escalão's Ok moves the users of this year's chosen escalão to the new one.</summary>
        [Fact]
        public void EscalaoTransformationOkMovesTheUsers()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var actual = new dbEscalao(db) { Nome = Novo("Esc ") };
            var novo = new dbEscalao(db) { Nome = Novo("Esc ") };
            Assert.True(actual.Insert() > 0 && novo.Insert() > 0);
            var u = NovoAluno(Novo("A "));
            u.refEscalao = actual.ID;
            u.Update();
            // The transformation works on users with a record in the current school year.
            // GetByForcedUserAno builds that record and Insert stores it.
            Assert.True(UtilizadorAnoLectivoList.GetByForcedUserAno(u.ID, Sige3AppBase.AnoLectivoID).Insert() > 0);
            // The window type behind MessageBox, found by name, lets the last step recognise the
            // confirmation box and close it.
            var caixa = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            // The Gestor is a windows application (its Ok pumps the message loop).
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // The current static application is kept in antes before the windowed one replaces it;
            // the finally block puts it back, so later tests see the same application.
            var antes = app.GetValue(null);
            app.SetValue(null, new AppJanelas());
            try
            {
                // Ecras shows the screen and runs the steps in order. On the form, both combo
                // boxes are set to the items with the two escalões' IDs and Ok is clicked; the
                // message box shown afterwards is then closed.
                QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Utilizadores.Tools.frmTransformacaoEscalao.Run(),
                    QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.Tools.frmTransformacaoEscalao>(f =>
                    {
                        var cb = QuabeLor.Tests.Forms.Ecras.Campo<ComboBox>(f, "cbEscalaoActual");
                        cb.SelectedItem = cb.Items.Cast<QuabeLor.Data.IDBEntityBase>().First(x => x.ID == actual.ID);
                        cb = QuabeLor.Tests.Forms.Ecras.Campo<ComboBox>(f, "cbNovoEscalao");
                        cb.SelectedItem = cb.Items.Cast<QuabeLor.Data.IDBEntityBase>().First(x => x.ID == novo.ID);
                        QuabeLor.Tests.Forms.Ecras.Clicar(f, () => QuabeLor.Tests.Forms.Ecras.Campo<Button>(f, "botOk").PerformClick());
                    }),
                    new QuabeLor.Tests.Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((Form)c).Close() });
            }
            finally
            {
                app.SetValue(null, antes);
            }
            // Read back from the database, the user's escalão is now the new one.
            Assert.Equal(novo.ID, Utilizador.GetByID(u.ID).refEscalao);
        }

        /// <summary>
        /// A second article for the same user, product and year is refused with
        /// ExisteUtilizadorProduto, and one for another year is accepted. The per-year list returns
        /// only the year asked for, while the user's full list holds both.
        /// </summary>
        [Fact]
        public void SupportArticleIsOnePerUserProductAndYearAndIsListedByYear()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = NovoAluno(Novo("A "));
            var ano = new AnoLectivo(db) { Nome = Novo("AL ") };
            Assert.True(ano.Insert() > 0);
            // The product reference is taken from the clock (ticks modulo 100000000), so separate
            // runs are unlikely to share it. No product row is inserted for it.
            long produto = DateTime.Now.Ticks % 100000000;
            var a = new ArtigoApoio(db) { refUtilizador = u.ID, refProduto = produto, refAnoLectivo = ano.ID, Quant = 2, Periodicidade = Periodicidades.PeriodoDia, SegundaManha = true };
            Assert.True(a.Insert() > 0);
            // The clone keeps the same user, product and year, so Insert returns 0 and sets Error
            // instead of storing a row.
            var repetido = a.Clone();
            Assert.Equal(0, repetido.Insert());
            Assert.Equal(ArtigoApoio.Errors.ExisteUtilizadorProduto, repetido.Error);
            // ano.ID + 1 only has to be a different year reference for the duplicate check to let
            // the row through.
            var outroAno = new ArtigoApoio(db) { refUtilizador = u.ID, refProduto = produto, refAnoLectivo = ano.ID + 1 };
            Assert.True(outroAno.Insert() > 0);

            var doAno = u.ArtigoApoioAnoLetivo(ano);
            Assert.Equal(new[] { a.ID }, doAno.Select(x => x.ID));
            Assert.Equal(Periodicidades.PeriodoDia, doAno[0].Periodicidade);
            Assert.True(doAno[0].SegundaManha);
            // The user's whole list holds both articles, one per year, hence 2.
            Assert.Equal(2, u.ArtigoApoio.Count);

            a.Purge(); outroAno.Purge(); u.Purge(); ano.Purge();
        }

        /// <summary>
        /// Each screen is hosted in a bare FormMioBase and set up with Init(frm, null) without
        /// being shown, then the bound items of its grid are read.
        /// </summary>
        [Fact]
        public void PreEnrolmentRulesScreenListsTheSavedRules()
        {
            TestApp.Start();
            var regra = new PIRegra(Sige3AppBase.Database) { Nome = Novo("Regra "), Ordem = 1, Activa = true };
            Assert.True(regra.Insert() > 0);
            using (var frm = new FormMioBase())
            using (var uc = new ucPIRegras())
            {
                frm.Controls.Add(uc);
                uc.Init(frm, null);
                // OfType drops any row whose bound item is not a rule, and Contains is used
                // because rules from other tests may be listed too.
                var linhas = uc.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<PIRegra>().ToList();
                Assert.Contains(linhas, r => r.ID == regra.ID);
            }
            regra.Purge();

            // The vacancies screen shows each vacancy's school year and grade.
            var grau = new Ano(Sige3AppBase.Database) { Nome = Novo("Ano ") };
            Assert.True(grau.Insert() > 0);
            // The vacancy is tied to the current school year, so the expected year name is read
            // from that year's own row.
            var vagas = new PIVagas(Sige3AppBase.Database) { refAnoLectivo = Sige3AppBase.AnoLectivoID, refAno = grau.ID, Vagas = 25 };
            Assert.True(vagas.Insert() > 0);
            using (var frm = new FormMioBase())
            using (var uc = new ucPIVagass())
            {
                frm.Controls.Add(uc);
                uc.Init(frm, null);
                var celulas = uc.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((PIVagas)r.DataBoundItem).ID == vagas.ID).Cells;
                // Cells are found by their column's DataPropertyName rather than by position, so a
                // change in column order doesn't break the check.
                Assert.Equal(AnoLectivo.GetByID(Sige3AppBase.Database, Sige3AppBase.AnoLectivoID).Nome, celulas.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "AnoLectivoNome").Value);
                Assert.Equal(grau.Nome, celulas.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "AnoNome").Value);
            }
            vagas.Purge(); grau.Purge();
        }
            [Fact]
        public void VectorBasesScreenOfAUserShowsOnlyHisValues()
        {
            TestApp.Start();
            var u = NovoAluno(Novo("A "));
            var outro = NovoAluno(Novo("B "));
            // v belongs to u with index 3, a value of 1.5 and hourly periodicity; w belongs to the
            // other user and must not appear.
            var v = new UtilizadorVector { refUtilizador = u.ID, Indice = 3, Valor = 1.5m, Periodicidade = QuabeLor.Business.Vectores.PeriodicidadeVector.Hora };
            var w = new UtilizadorVector { refUtilizador = outro.ID, Indice = 1 };
            Assert.True(v.Insert() > 0 && w.Insert() > 0);
            using (var frm = new FormMioBase())
            using (var uc = new ucVectorBases { Utilizador = u })
            {
                frm.Controls.Add(uc);
                uc.Init(frm, null);
                // This grid keeps the vector object itself in the first cell's value, so rows are
                // read through Cells[0] rather than DataBoundItem.
                var lidos = uc.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).OfType<UtilizadorVector>().ToList();
                Assert.Equal(new[] { v.ID }, lidos.Select(x => x.ID));
                Assert.Equal(3, lidos[0].Indice);
                Assert.Equal(QuabeLor.Business.Vectores.PeriodicidadeVector.Hora, lidos[0].Periodicidade);
            }
            v.Purge(); w.Purge(); u.Purge(); outro.Purge();
        }

        /// <summary>J192: the pre-enrolment letters' list, opened from the menu, shows a letter, which knows its school years.</summary>
        [Fact]
        public void LettersListShowsALetterAndTheLetterKnowsItsSchoolYears()
        {
            TestApp.Start();
            var carta = new PICarta { Nome = Novo("Carta ") };
            Assert.True(carta.Insert() > 0);
            var ca = new PICartaAno { refPICarta = carta.ID, refAno = 1 };
            Assert.True(ca.Insert() > 0);

            // J192: the menu's entry opens the letters' list.
            var itens = QuabeLor.SIGE3.Gestor.MenuGestor.Itens;
            // MenuGestor.Itens is a two-dimensional table whose fourth column (index 3) holds each
            // entry's command text. Single requires exactly one row to open the letters' list.
            int i = Enumerable.Range(0, itens.GetLength(0)).Single(n => itens[n, 3] == "~PreInscricoes.Cartas.lvCartas.ShowAll");
            // GetEntrada turns the command text into a method that is invoked as static with no
            // arguments. Its result is cast to DialogResult because Aberta takes a Func returning
            // one; Aberta closes the dialog once an lvCartas has loaded.
            var lv = QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Aberta<lvCartas>(() => (System.Windows.Forms.DialogResult)QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada(itens[i, 3]).Invoke(null, null));
            Assert.Contains(lv.List.Cast<PICarta>(), c => c.ID == carta.ID);
            // The letter's school-year links come back with the letter's name on each one, and
            // only the single link inserted above is among them.
            var anos = PICartaAnoList.GetByCarta(carta);
            Assert.Equal(new[] { ca.ID }, anos.Select(a => a.ID));
            Assert.Equal(carta.Nome, anos[0].CartaNome);

            ca.Purge(); carta.Purge();
        }
    }
}
