/*
 * Builds the tables of a JPM source database and fills them, then drives the frmImportJPM wizard
 * over that data and checks the SIGE3 records it makes. Preparar recreates one table per import
 * class from that class's own field list, then inserts two pupils with their class and enrolments
 * and a transfer row for the second. The test adds an escalão named like the first pupil's
 * subsidy, fills the form's driver, folder and password, steps the wizard, maps the subsidy to
 * that escalão and runs the import. The first cells of the progress and import grids are joined
 * into a log, shown only if the pupil is not found.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.DTS;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.DCS;
using QuabeLor.Partners.JPM;
using QuabeLor.Partners.JPM.Inscricoes;
using QuabeLor.Partners.JPM.Turmas;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The JPM import reads the ODBC data source mioimport1 (db/setup-odbc.sh: MariaDB database jpm through
    /// unixodbc and MariaDB Connector/ODBC); the test creates there the JPM tables that the import reads.
    /// </summary>
    public class JpmTests
    {
        /// <summary>
        /// Each import class whose table is dropped and created again; a table that is not listed
        /// here is left as it is.
        /// </summary>
        static readonly Type[] Tabelas = { typeof(JPMAluno), typeof(Transferencia), typeof(JPMTurma1Ciclo), typeof(JPMTurma1CicloP),
            typeof(JPMTurma23Ciclo), typeof(JPMTurmaProfissional), typeof(JPMTurmaRecorrente), typeof(JPMTurmaSecundario),
            typeof(InscricoesRecorrente), typeof(InscricoesProfissional), typeof(Inscricoes1Ciclo), typeof(Inscricoes1CicloP),
            typeof(Inscricoes23Ciclo), typeof(InscricoesSecundario), typeof(InscricoesOutros), typeof(InscricoesDiRecorrente) };

        /// <summary>
        /// Column type for a field's .NET type, e.g. string gives varchar(150) and bool gives
        /// tinyint(1).
        /// </summary>
        static string Tipo(Type t)
        {
            // Any type not matched here, such as int, long or decimal, becomes int.
            return t == typeof(string) ? "varchar(150)" : t == typeof(DateTime) ? "datetime" : t == typeof(double) ? "double"
                : t == typeof(byte[]) ? "blob" : t == typeof(bool) ? "tinyint(1)" : "int";
        }

        /// <summary>JPM's tables, with the columns each import class reads; pupils p (class 7 B, subsidy s) and p+1
        /// (same class, transferred).</summary>
        static void Preparar(int p, string turma, string subsidio)
        {
            // Writes to the jpm database through MySqlConnector, not through ODBC, so the tables
            // are in place before the form reads them.
            using (var c = new MySqlConnection("Server=127.0.0.1;Database=jpm;User ID=sige;Password=sige"))
            {
                c.Open();
                foreach (Type t in Tabelas)
                {
                    string tabela = DataBaseImportClass.GetTableName(t);
                    // Backquoted names with their types, e.g. a string field Nome gives `Nome`
                    // varchar(150), joined with commas.
                    string colunas = string.Join(",", DataBaseImportClass.GetFieldList(t).Select(f => "`" + f.Name + "` " + Tipo(f.DataType)));
                    // Dropping first means every run starts from empty tables, so rows left by
                    // earlier runs are never read.
                    new MySqlCommand("DROP TABLE IF EXISTS " + tabela + "; CREATE TABLE " + tabela + " (" + colunas + ")", c).ExecuteNonQuery();
                }
                // Pupil p has subsidy @s and pupil p+1 has NULL; both are enrolled in class 7 @t,
                // but p+1 also has a Transf23 row, which is why the test expects it not imported.
                // The Inscrred rows give MAT to p and POR to p+1 in course 10, for the final
                // assertion.
                var cmd = new MySqlCommand(@"INSERT INTO Alunos (N_Processo, Nome, Nome_Abreviado, BI_Numero, Sexo, Subsidiado) VALUES
                        (@p, 'Ana Maria JPM', 'Ana JPM', '111', 'Feminino', @s), (@p + 1, 'Rui Transferido JPM', 'Rui JPM', '222', 'Masculino', NULL);
                    INSERT INTO Turma23p (Ano, Turma, Codigo_Escola) VALUES ('7', @t, '0');
                    INSERT INTO Inscr23p (Ano, Turma, N_Processo, Inscricao) VALUES ('7', @t, @p, 1), ('7', @t, @p + 1, 1);
                    INSERT INTO Transf23 (N_Processo, Ano, Turma) VALUES (@p + 1, 7, @t);
                    INSERT INTO Inscrred (Curso, Turma, N_Processo, Sigla) VALUES ('10', @t, @p, 'MAT'), ('10', @t, @p + 1, 'POR');", c);
                cmd.Parameters.AddWithValue("p", p);
                cmd.Parameters.AddWithValue("t", turma);
                cmd.Parameters.AddWithValue("s", subsidio);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>J077: JPM import: a pupil enrolled in JPM becomes a pupil of SIGE3 in its class, with the escalão
        /// mapped to its JPM subsidy; a transferred pupil is not imported.</summary>
        [Fact]
        public void J077_ImportaAlunoInscritoComTurmaEEscalao()
        {
            TestApp.Start();
            // p lies between 1,000,000 and 8,999,999, so the class name, the subsidy name and the
            // escalão differ from run to run.
            int p = 1000000 + new Random().Next(8000000);
            string turma = "B" + p, subsidio = "Escalão JPM " + p;
            Preparar(p, turma, subsidio);
            var escalao = new dbEscalao(Sige3AppBase.Database) { Nome = subsidio };
            // The escalão must exist before the wizard opens, so that the SIGE3 combo offers it.
            Assert.True(escalao.Insert() > 0);
            string pasta = Path.Combine(Path.GetTempPath(), "jpm_" + p);
            Directory.CreateDirectory(pasta);
            // The folder holds only this empty Alunos.dat; the rows themselves are read through
            // the ODBC source.
            File.WriteAllText(Path.Combine(pasta, "Alunos.dat"), "");
            // The menu entry's name must resolve to frmImportJPM's Run, so the test covers the
            // form the menu opens.
            Assert.Equal(typeof(frmImportJPM), MenuGestor.GetEntrada("QuabeLor.Partners.DCS.frmImportJPM.Run").DeclaringType);
            string log;
            using (var f = new frmImportJPM())
            {
                f.Show();
                // the ODBC driver that stands in for DBISAM's
                Ecras.Campo<TextBox>(f, "txtDriver").Text = Directory.GetDirectories("/usr/lib", "*-linux-gnu")
                    .Select(d => Path.Combine(d, "odbc", "libmaodbc.so")).First(File.Exists);
                Ecras.Campo<TextBox>(f, "txtFolder").Text = pasta;
                Ecras.Campo<TextBox>(f, "txtPass").Text = "jpm";
                var w = Ecras.Campo<MioWizard>(f, "mioWizard1");
                EcrasGestor.Responder(() =>
                {
                    // Two steps reach the page where a JPM subsidy is paired with an escalão.
                    w.Next();
                    w.Next();
                    Ecras.Campo<MioComboBox>(f, "cmbSubsidioJPM").SelectedItem = subsidio;
                    var sige = Ecras.Campo<MioComboBox>(f, "cmbSubsidiosSige");
                    // The item is picked by ID, not by name, among the dbEscalao objects the combo
                    // holds.
                    sige.SelectedItem = sige.Items.Cast<dbEscalao>().First(e => e.ID == escalao.ID);
                    // Records the pair chosen in the two combos; the following Next runs the
                    // import.
                    Ecras.Campo<MioBotao>(f, "bntAdd").PerformClick();
                    w.Next();
                });
                // Progress rows first, then import rows, one first cell per line.
                log = string.Join("\n", Ecras.Campo<DataGridView>(f, "GridProgress").Rows.Cast<DataGridViewRow>().Concat(
                    Ecras.Campo<DataGridView>(f, "GridImport").Rows.Cast<DataGridViewRow>()).Select(r => r.Cells[0].Value));
            }
            Directory.Delete(pasta, true);
            // the closed screen no longer takes the progress of later imports
            QuabeLor.DTS.ImportEvents.ReportProgress("", 0);

            var ana = Utilizador.GetByProcessoTipo(p, (int)UtilizadorTipos.Aluno);
            // The log is the failure message, so a missing pupil shows what the import reported.
            Assert.True(ana != null, log);
            Assert.Equal("Ana Maria JPM", ana.NomeCompleto);
            // The escalão comes from the subsidy mapping made in the wizard.
            Assert.Equal(escalao.ID, ana.refEscalao);
            var turmas = new TurmaList(Sige3AppBase.Database);
            turmas.SelectRowByUtilizador(ana.ID);
            // Single also fails if the pupil was put in more than one class.
            Assert.Equal(turma, turmas.Single().Nome);
            // Pupil p+1 was transferred, so no SIGE3 pupil may exist for it.
            Assert.Null(Utilizador.GetByProcessoTipo(p + 1, (int)UtilizadorTipos.Aluno));
            // a pupil's recurrent-course enrolment gives its own subjects, not its classmates'
            Assert.Equal("MAT", new InscricoesRecorrente { Ano = "10", Turma = turma, N_Processo = p }.GetDisciplinas(JPM.DbImport).Single().Sigla);
        }
    }
}
