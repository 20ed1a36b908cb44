/*
 * Opens the Gestor's school screens over freshly inserted rows and checks what they list or save.
 * Most tests go through Abrir, which binds a list function to a ListViewer, refreshes it and
 * returns the rows cast to the expected type. The rest drive the tree, a form or a record dialog
 * through the Ecras helpers. Every test inserts uniquely named rows with Novo or NovoAluno and
 * purges them at the end, dependants before the rows they reference.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.Acessos.UltimosTempos;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// The Gestor's school screens: classes, disciplines, rooms, timetables, school years, grades and absences,
    /// activity enrolments and disciplinary incidents, each list loaded from MariaDB as the tree, the menu or the
    /// user's record loads it.
    /// </summary>
    public class EscolaEcransTests
    {
        /// <summary>
        /// Cast&lt;T&gt; throws if the viewer holds another type, so Abrir also checks that the
        /// list function feeds the expected entity.
        /// </summary>
        private static T[] Abrir<T>(ListViewer lv, Func<IEnumerable> lista)
        {
            TestApp.Start();
            lv.SetListMethod(lista);
            lv.Refresh();
            // ToArray copies the rows out, so assertions run over a fixed snapshot.
            return lv.List.Cast<T>().ToArray();
        }

        private static string Novo(string p)
        {
            // Adds eight hex characters from a new GUID, e.g. Novo("Sala ") gives "Sala " plus
            // eight hex digits.
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Builds and inserts a pupil with a unique code and name; the assertion fails the test at
        /// once if Insert does not return a positive value.
        /// </summary>
        private static Utilizador NovoAluno()
        {
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("a"), Nome = Novo("Aluno "), Tipo = UtilizadorTipos.Aluno };
            Assert.True(u.Insert() > 0);
            return u;
        }

        /// <summary>
        /// The Filiacao row goes first, then the user; every pupil made by NovoAluno is removed
        /// this way.
        /// </summary>
        private static void Apagar(Utilizador u)
        {
            u.Filiacao.Purge();
            u.Purge();
        }

        /// <summary>
        /// J178: the tree's classes node lists the classes, and a class made with the list's Novo (its record's Ok)
        /// shows in the list at once, chosen (the list the node gave was read once, so it showed only when reopened).
        /// </summary>
        [Fact]
        public void Turmas()
        {
            TestApp.Start();
            var t = new Turma(Sige3AppBase.Database) { Nome = Novo("7A ") };
            Assert.True(t.Insert() > 0);
            // The class is looked for in the direct list first, then the same screen is opened
            // from the tree node.
            var lista = Abrir<Turma>(new QuabeLor.SIGE3.Gestor.Turmas.lvTurmas(), TurmaList.GetAll);
            Assert.Contains(lista, x => x.ID == t.ID && x.Nome == t.Nome);
            string nome = Novo("8B ");
            using (var arvore = new QuabeLor.SIGE3.Gestor.Arvore.ArvoreGeral())
            {
                arvore.MakeTree();
                // Top-level nodes are matched by their localized text; Single fails if the Turmas
                // node is absent or doubled.
                var no = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == QuabeLor.Strings.MioResources.Turmas);
                // The double-click handler is non-public, so reflection fetches it from CTreeView.
                // It is invoked below with a left-button, two-click event on the node, as a user's
                // double click would raise it.
                var duploClique = typeof(QuabeLor.Forms.NewForms.CommonControls.CTreeView).GetMethod("CTreeView_NodeMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Ecras.Correr(() => duploClique.Invoke(arvore, new object[] { arvore, new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0) }),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Turmas.lvTurmas>(lv => Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()))),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Turmas.ivTurmas>(iv =>
                    {
                        Ecras.Campo<TextBox>(iv, "txtNome").Text = nome;
                        // The subjects' tab shows its Alterar Disciplinas button.
                        var disciplinas = Ecras.Campo<Button>(iv, "btnDisciplinas");
                        // Bounds is in the parent's coordinates, so containment in the parent's
                        // client rectangle means the button is not placed outside its tab.
                        Assert.True(disciplinas.Parent.ClientRectangle.Contains(disciplinas.Bounds));
                        Ecras.Campo<Button>(iv, "btnOk").PerformClick();
                    }),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Turmas.lvTurmas>(lv =>
                    {
                        Assert.Equal(nome, ((Turma)lv.Grid.CurrentRow.DataBoundItem).Nome);
                        // J165: the new class is of the school year in force, where its pupils are.
                        Assert.Equal(Sige3AppBase.AnoLectivoID, ((Turma)lv.Grid.CurrentRow.DataBoundItem).refAnoLectivo);
                        Ecras.Fechar(lv);
                    }));
            }
            // Cleanup matches by ID and by the name typed into the dialog, because the class made
            // through the screen has an ID only the database knows; ToList materializes the rows
            // before purging.
            foreach (var x in TurmaList.GetAll().Cast<Turma>().Where(x => x.ID == t.ID || x.Nome == nome).ToList())
                x.Purge();
        }

        /// <summary>J179: the last lesson times' screen shows the times with their class.</summary>
        [Fact]
        public void UltimosTempos()
        {
            TestApp.Start();
            var turma = new Turma(Sige3AppBase.Database) { Nome = Novo("8B ") };
            Assert.True(turma.Insert() > 0);
            // Fim at 16:50 is the value HoraFim must render as "16:50".
            var tempo = new UltimoTempo(Sige3AppBase.Database) { refTurma = turma.ID, Datas = DateTime.Today, Inicio = new DateTime(1900, 1, 1, 16, 0, 0), Fim = new DateTime(1900, 1, 1, 16, 50, 0) };
            Assert.True(tempo.Insert() > 0);
            using (var frm = new QuabeLor.SIGE3.Gestor.frmUltimoTempos())
            {
                // The user control is found by name anywhere in the form's control tree and
                // initialised with the form before its grid is read.
                var uc = (QuabeLor.SIGE3.Gestor.ucUltimoTempos)frm.Controls.Find("ucUltimoTempos1", true).Single();
                uc.Init(frm, null);
                var grid = (DataGridView)uc.Controls.Find("grid", true).Single();
                // DataBoundItem as UltimoTempo gives null for rows of another type, and Single
                // picks the inserted time by ID.
                var linha = grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as UltimoTempo).Single(x => x.ID == tempo.ID);
                Assert.Equal("16:50", linha.HoraFim);
            }
            tempo.Purge(); turma.Purge();
        }

        /// <summary>J180: the tree's disciplines node lists the disciplines.</summary>
        [Fact]
        public void Disciplinas()
        {
            TestApp.Start();
            var d = new Disciplina(Sige3AppBase.Database) { Nome = Novo("Matemática "), Sigla = "MAT" };
            Assert.True(d.Insert() > 0);
            var lista = Abrir<Disciplina>(new QuabeLor.SIGE3.Gestor.Disciplinas.lvDisciplinas(), DisciplinaList.GetAll);
            Assert.Equal("MAT", lista.Single(x => x.ID == d.ID).Sigla);
            d.Purge();
        }

        /// <summary>J181: a user's timetable names the discipline of each lesson.</summary>
        [Fact]
        public void HorarioDoUtilizador()
        {
            TestApp.Start();
            var u = NovoAluno();
            var d = new Disciplina(Sige3AppBase.Database) { Nome = Novo("História "), Sigla = "HIS" };
            Assert.True(d.Insert() > 0);
            // Only the pupil, the discipline and the times are set; DisciplinaNome is checked
            // against the discipline's own name.
            var h = new Horario(Sige3AppBase.Database) { refUtilizador = u.ID, refDisciplina = d.ID, Inicio = new DateTime(1900, 1, 1, 8, 30, 0), Fim = new DateTime(1900, 1, 1, 9, 20, 0) };
            Assert.True(h.Insert() > 0);
            var lista = Abrir<Horario>(new QuabeLor.SIGE3.Gestor.Horarios.lvHorarios(), () => HorarioList.GetByUser(u));
            // The new pupil has exactly this one lesson, so Single holds.
            Assert.Equal(d.Nome, lista.Single().DisciplinaNome);
            h.Purge(); d.Purge(); Apagar(u);
        }

        /// <summary>J182: a room block's node of the tree lists only that block's rooms; the blocks' list shows it.</summary>
        [Fact]
        public void SalasDeUmBloco()
        {
            TestApp.Start();
            var bloco = new SalaBloco(Sige3AppBase.Database) { Nome = Novo("Bloco ") };
            Assert.True(bloco.Insert() > 0);
            var dentro = new Sala(Sige3AppBase.Database) { Nome = Novo("Sala "), refSalaBloco = bloco.ID };
            // fora has no block, so the filtered list must hold dentro alone.
            var fora = new Sala(Sige3AppBase.Database) { Nome = Novo("Sala ") };
            Assert.True(dentro.Insert() > 0 && fora.Insert() > 0);
            // FindAll keeps only rooms whose refSalaBloco is this block, which also drops rooms
            // left by other runs.
            var salas = Abrir<Sala>(new QuabeLor.SIGE3.Gestor.Salas.lvSalas(), () => SalaList.GetAll().FindAll(p => p.refSalaBloco == bloco.ID));
            Assert.Equal(new[] { dentro.ID }, salas.Select(s => s.ID).ToArray());
            // ListViewer.GetAll<SalaBlocoList> is passed as a method group, giving the full list
            // of blocks.
            Assert.Contains(Abrir<SalaBloco>(new QuabeLor.SIGE3.Gestor.Salas.Blocos.lvBlocos(), ListViewer.GetAll<SalaBlocoList>), b => b.ID == bloco.ID);
            // The block's record opens from its list and keeps the access local chosen for it.
            var local = new QuabeLor.Business.ControloAcessos.AcessoLocal(Sige3AppBase.Database) { Nome = Novo("Local ") };
            Assert.True(local.Insert() > 0);
            Ecras.Correr(() => new QuabeLor.SIGE3.Gestor.Salas.Blocos.lvBlocos().Edit(bloco), Ecras.Em<QuabeLor.SIGE3.Gestor.Salas.Blocos.ivBlocos>(iv =>
            {
                // The combo is matched on the local's ID through SelectedValue.
                Ecras.Campo<ComboBox>(iv, "cbLocal").SelectedValue = local.ID;
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            // A fresh object re-read with Select shows refAcessoLocal reached the database and not
            // just the edited instance.
            var lido = new SalaBloco(Sige3AppBase.Database);
            Assert.True(lido.Select(bloco.ID));
            Assert.Equal(local.ID, lido.refAcessoLocal);
            dentro.Purge(); fora.Purge(); bloco.Purge(); local.Purge();
        }

        /// <summary>J183: the school years' list of the menu.</summary>
        [Fact]
        public void AnosLectivos()
        {
            TestApp.Start();
            var ano = new AnoLectivo(Sige3AppBase.Database) { Nome = Novo("Ano "), Inicio = new DateTime(2040, 9, 1), Fim = new DateTime(2041, 8, 31) };
            Assert.True(ano.Insert() > 0);
            var lista = Abrir<AnoLectivo>(new QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvAnosLectivos(), ListViewer.GetAll<AnoLectivoList>);
            // .Date compares only the day part of the Inicio that was read back.
            Assert.Equal(new DateTime(2040, 9, 1), lista.Single(x => x.ID == ano.ID).Inicio.Date);
            ano.Purge();
        }

        /// <summary>J184: a user's absences, as his record's tab opens them, name the discipline.</summary>
        [Fact]
        public void FaltasDoUtilizador()
        {
            TestApp.Start();
            var u = NovoAluno();
            var d = new Disciplina(Sige3AppBase.Database) { Nome = Novo("Inglês "), Sigla = "ING" };
            Assert.True(d.Insert() > 0);
            var tipo = new FaltasTipo(Sige3AppBase.Database) { Nome = Novo("Atraso ") };
            Assert.True(tipo.Insert() > 0);
            // The absence links pupil, discipline and type; NomeDisciplina must come back as the
            // discipline's name.
            var f = new FaltasUtilizador(Sige3AppBase.Database) { refUtilizador = u.ID, refDisciplina = d.ID, refFaltaTipo = tipo.ID, HoraDisciplina = DateTime.Today.AddHours(9), Observacao = "sem material" };
            Assert.True(f.Insert() > 0);
            var faltas = Abrir<FaltasUtilizador>(new QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvFaltas(), () => FaltasUtilizadorList.GetByUser(u));
            Assert.Equal(d.Nome, faltas.Single().NomeDisciplina);
            // The absence types' list is opened separately and must include the new type.
            Assert.Contains(Abrir<FaltasTipo>(new QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvFaltaTipo(), ListViewer.GetAll<FaltasTipoList>), x => x.ID == tipo.ID);
            f.Purge(); tipo.Purge(); d.Purge(); Apagar(u);
        }

        /// <summary>J185: the evaluation profiles' and the grade publications' lists of the menu.</summary>
        [Fact]
        public void PerfisDeAvaliacaoEPublicacoes()
        {
            TestApp.Start();
            var perfil = new NotasPerfilPeriodo(Sige3AppBase.Database) { Nome = Novo("Trimestres ") };
            var publicacao = new NotasPerfilPublicacao(Sige3AppBase.Database) { Nome = Novo("Publicação ") };
            Assert.True(perfil.Insert() > 0 && publicacao.Insert() > 0);
            Assert.Contains(Abrir<NotasPerfilPeriodo>(new QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvPerfisAvaliacao(), ListViewer.GetAll<NotasPerfilPeriodoList>), x => x.ID == perfil.ID);
            Assert.Contains(Abrir<NotasPerfilPublicacao>(new QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvPerfilPublicacoes(), ListViewer.GetAll<NotasPerfilPublicacaoList>), x => x.ID == publicacao.ID);
            perfil.Purge(); publicacao.Purge();
        }

        /// <summary>J187: a user's activity enrolments of the school year in force, as his record's tab opens them.</summary>
        [Fact]
        public void InscricoesEmActividades()
        {
            TestApp.Start();
            var u = NovoAluno();
            var a = new Actividade { Nome = Novo("Xadrez ") };
            Assert.True(a.Insert() > 0);
            // The enrolment is given the school year returned by GetActivo, since GetByUserAno
            // lists that year's enrolments.
            var i = new UtilizadorInscricaoActividade(Sige3AppBase.Database) { refUtilizador = u.ID, refActividade = a.ID, AnoLectivo = AnoLectivo.GetActivo(), DataIncricao = DateTime.Today };
            Assert.True(i.Insert() > 0);
            var lista = Abrir<UtilizadorInscricaoActividade>(new QuabeLor.SIGE3.Gestor.Actividades.lvUtilizadorInscricaoActividade(), () => UtilizadorInscricaoActividadeList.GetByUserAno(u));
            Assert.Equal(a.Nome, lista.Single().ActividadeNome);
            i.Purge(); a.Purge(); Apagar(u);
        }

        /// <summary>J188: the incidents a user is accused in, as his record's tab opens them.</summary>
        [Fact]
        public void OcorrenciasDoArguido()
        {
            TestApp.Start();
            var u = NovoAluno();
            var o = new Ocorrencia(Sige3AppBase.Database) { Local = "Recreio", Descricao = Novo("Ocorrência "), DataRegisto = DateTime.Now };
            Assert.True(o.Insert() > 0);
            // The user is tied to the incident only through this OcorrenciaUtilizador row, which
            // is why it is purged before the incident.
            var arguido = new OcorrenciaUtilizador(Sige3AppBase.Database) { refOcorrencia = o.ID, refUtilizador = u.ID };
            Assert.True(arguido.Insert() > 0);
            var lista = Abrir<Ocorrencia>(new QuabeLor.SIGE3.Gestor.Ocorrencias.lvOcorrencia(), () => OcorrenciaList.GetByUtilizador(u));
            Assert.Equal(o.Descricao, lista.Single().Descricao);
            arguido.Purge(); o.Purge(); Apagar(u);
        }

        /// <summary>J189: the penalty types' list of the menu.</summary>
        [Fact]
        public void TiposDePena()
        {
            TestApp.Start();
            var p = new OcorrenciaTipoPena(Sige3AppBase.Database) { Nome = Novo("Suspensão ") };
            Assert.True(p.Insert() > 0);
            Assert.Contains(Abrir<OcorrenciaTipoPena>(new QuabeLor.SIGE3.Gestor.Ocorrencias.lvOcorrenciaTipoPena(), ListViewer.GetAll<OcorrenciaTipoPenaList>), x => x.ID == p.ID && x.Nome == p.Nome);
            p.Purge();
        }

        /// <summary>J190: the entries without card opens on those of the last seven days.</summary>
        [Fact]
        public void EntradasSemCartaoDaUltimaSemana()
        {
            TestApp.Start();
            var u = NovoAluno();
            // One entry is a day old and one ten days old, so only the first falls within the last
            // seven days.
            var recente = new OcorrenciaSemCartao(Sige3AppBase.Database) { refUtilizador = u.ID, Data = DateTime.Now.AddDays(-1) };
            var antiga = new OcorrenciaSemCartao(Sige3AppBase.Database) { refUtilizador = u.ID, Data = DateTime.Now.AddDays(-10) };
            Assert.True(recente.Insert() > 0 && antiga.Insert() > 0);
            using (var f = new QuabeLor.SIGE3.Gestor.Ocorrencias.frmEntradaSemCartao())
            {
                // The list is read only after Show.
                f.Show();
                // Filtering by the new pupil ignores entries already in the database.
                var lista = ((ListViewer)f.Controls.Find("Lista", true).Single()).List.Cast<OcorrenciaSemCartao>().Where(x => x.refUtilizador == u.ID);
                Assert.Equal(new[] { recente.ID }, lista.Select(x => x.ID).ToArray());
            }
            recente.Purge(); antiga.Purge(); Apagar(u);
        }
    }
}
