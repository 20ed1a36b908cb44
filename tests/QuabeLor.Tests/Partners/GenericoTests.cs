using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.Generico;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The generic CSV user import and export: a ';' file with a header line, its columns named as the user's fields.
    /// </summary>
    public class GenericoTests
    {
        const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>J083: Generic CSV user import: the headers named as the fields map themselves; each row becomes
        /// a user of its group's type, in that group, with its card.</summary>
        [Fact]
        public void RowsOfTheFileBecomeUsersOfTheirGroupWithCard()
        {
            TestApp.Start();
            long n = 400000 + DateTime.Now.Ticks % 99999;
            var grupo = new UtilizadorGrupo(Sige3AppBase.Database) { Nome = "Alunos CSV " + n, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            grupo.Insert();
            long cartao = CartaoList.DefaultCardNumber();
            string ficheiro = Path.Combine(Path.GetTempPath(), "gen_" + n + ".csv");
            // the empty column (no header, no value) before GruposUtilizador is left out
            File.WriteAllText(ficheiro, "Processo;Nome;Email;NumCartao;;GruposUtilizador\r\n" + n + ";Tiago Reis;tiago@escola.example;" + cartao + ";;Alunos CSV " + n + "\r\n");
            try
            {
                using (var frm = new frmImportGenerico())
                {
                    typeof(frmImportGenerico).GetField("_path", bf).SetValue(frm, ficheiro);
                    foreach (string pagina in new[] { "mioWzdImportPage2_ShowFromNext", "mioWzdImportPage3_ShowFromNext", "mioWzdImportPage4_ShowFromNext" })
                        typeof(frmImportGenerico).GetMethod(pagina, bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Empty((System.Collections.Generic.List<string>)typeof(frmImportGenerico).GetField("_ERROS", bf).GetValue(frm));
                }
                Utilizador u = Utilizador.GetByProcessoTipo(n, (int)UtilizadorTipos.Aluno);
                Assert.Equal("Tiago Reis", u.Nome);
                Assert.Equal("tiago@escola.example", u.Email);
                Assert.Contains(u.Grupos, g => g.ID == grupo.ID);
                Assert.Equal(u.ID, Cartao.GetByNumber(cartao).refUtilizador);
                // J143/J159/J071: as one made in the record, the pupil is in this school year and has his account.
                Assert.NotEqual(0, u.GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID).ID);
                Assert.Equal("Tiago Reis", u.Conta.Plano.Nome);
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }

        /// <summary>J107: Generic CSV user export, through its menu's wizard: Seguinte with no user is refused ("Escolha pelo
        /// menos um utilizador"); with the user chosen, Seguinte lists the user's fields (adding their rows threw in
        /// CellValueChanged, and after the refusal the profile was gone), two of them get export names, and Seguinte asks
        /// for the file and writes the fields of each user of the group, the class and the users chosen, quoted text and the
        /// card number, under those names.</summary>
        [Fact]
        public void ProfileFieldsOfTheUsersAreWrittenUnderTheirExportNames()
        {
            TestApp.Start();
            long n = 300000 + DateTime.Now.Ticks % 99999;
            var u = new Utilizador(Sige3AppBase.Database) { Nome = "Marta Lopes", Processo = n };
            u.Insert();
            var c = new Cartao(Sige3AppBase.Database) { CardNumber = CartaoList.DefaultCardNumber(), refUtilizador = u.ID };
            c.Insert();
            // a group and a class, each with a user of its own, are chosen too
            var grupo = new UtilizadorGrupo(Sige3AppBase.Database) { Nome = "Exportar " + n };
            grupo.Insert();
            var doGrupo = new Utilizador(Sige3AppBase.Database) { Nome = "Rui Costa", Processo = n + 1 };
            doGrupo.Grupos.AddGrupo(grupo);
            doGrupo.Insert();
            var ano = new QuabeLor.Business.NotasFaltas.Ano(Sige3AppBase.Database) { Nome = "Ano " + n };
            ano.Insert();
            var turma = new QuabeLor.Business.Turmas.Turma(Sige3AppBase.Database) { Nome = "T " + n, refAnoLectivo = Sige3AppBase.AnoLectivoID, Ano = ano };
            turma.Insert();
            var daTurma = new Utilizador(Sige3AppBase.Database) { Nome = "Ana Silva", Processo = n + 2 };
            daTurma.Insert();
            new QuabeLor.Business.Turmas.TurmaUtilizador(Sige3AppBase.Database) { refTurma = turma.ID, refUtilizador = daTurma.ID }.Insert();
            string pasta = Path.Combine(Path.GetTempPath(), "genexp_" + n);
            Directory.CreateDirectory(pasta);
            string ficheiro = Path.Combine(pasta, "utilizadores.csv");
            string aviso = null;
            try
            {
                Ecras.Correr(frmExportGenerico.Run,
                    Ecras.Em<MioWizard>(w => Ecras.Clicar(w, () => w.Next())),
                    Ecras.Em<Form>(box => { aviso = box.GetType().Name; box.Close(); }),
                    Ecras.Em<MioWizard>(w =>
                    {
                        var f = w.FindForm();
                        var arvore = Ecras.Campo<UsersTree>(Ecras.Campo<UserSelector>(f, "userSelector1"), "usersTree1");
                        arvore.GetNodeAs(grupo).Checked = true;
                        arvore.GetNodeAs(turma).Checked = true;
                        var grelha = Ecras.Campo<CDataGrid>(Ecras.Campo<UserSelector>(f, "userSelector1"), "usersGrid1");
                        ((UsersGrid)grelha).ShowList(new UtilizadorList(Sige3AppBase.Database) { Utilizador.GetByProcessoTipo(n, 0) });
                        grelha.Rows[0].Selected = true;
                        w.Next();
                        var campos = Ecras.Campo<System.Collections.Generic.List<string[]>>(f, "UserPropsList");
                        var propriedades = Ecras.Campo<DataGridView>(f, "mioDgvPropriedades");
                        propriedades[1, campos.FindIndex(p => p[0] == "Nome")].Value = "Nome do aluno";
                        propriedades[1, campos.FindIndex(p => p[0] == "NumCartao")].Value = "Cartao";
                        Ecras.Clicar(w, () => w.Next());
                    }),
                    Ecras.Em<Form>(dialogo =>
                    {
                        Ecras.Achar(dialogo, typeof(ComboBox)).Parent.Controls.OfType<ComboBox>().Single(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = ficheiro;
                        dialogo.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }),
                    Ecras.Em<MioWizard>(w => Ecras.Fechar(w, DialogResult.OK)));
                Assert.Equal("MessageBoxForm", aviso);
                string[] linhas = File.ReadAllLines(ficheiro);
                Assert.Equal(new[] { "Nome do aluno;Cartao;", "\"Rui Costa\";;", "\"Ana Silva\";;", "\"Marta Lopes\";" + c.CardNumber + ";" }, linhas);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
