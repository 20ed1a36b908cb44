using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.EscolaDigital;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The Escola Digital imports read the partner's PostgreSQL database (db/setup-postgres.sh: database escoladigital,
    /// user sige on 127.0.0.1); each test writes there the tables the imports read, with a pupil and a teacher.
    /// </summary>
    public class EscolaDigitalTests
    {
        /// <summary>Creates the partner's tables with pupil id+1 (escalão id+1, class id+1, 12.5 of subsidy, 20 in
        /// account), teacher id+2 and product id+3 of bar family id+1 (after a link of missing product id+4); gives
        /// the escalão's name.</summary>
        static string Preparar(int id)
        {
            string escalao = "Escalão ED " + id;
            using (var c = new NpgsqlConnection("Host=127.0.0.1;Database=escoladigital;Username=sige;Password=sige"))
            {
                c.Open();
                var cmd = new NpgsqlCommand(@"DROP TABLE IF EXISTS aluno_turma, turma, conta, subsidio_escalao, docente, funcionario, aluno, utente, escalao, familia, artigo, artigo_familia;
                    CREATE TABLE escalao (id int, descricao text, ciclo text, valor_refeicao float8, valor_papelaria float8);
                    CREATE TABLE utente (id int, nome text, pin text, obs text, foto text, classe text, activo boolean);
                    CREATE TABLE aluno (tipo text, processo text, escalao int, ano int) INHERITS (utente);
                    CREATE TABLE docente (id int, n_func int);
                    CREATE TABLE funcionario (id int, n_func int);
                    CREATE TABLE subsidio_escalao (id serial, aluno int, valor float8);
                    CREATE TABLE conta (utente int, saldo float8, credito float8);
                    CREATE TABLE turma (id int, nome text, ext_id text, curso int, ano int, ano_lectivo int);
                    CREATE TABLE aluno_turma (turma int, numero_t int, aluno int);
                    INSERT INTO escalao VALUES (@e, @escalao, '1', 1.46, 0);
                    INSERT INTO aluno (id, nome, pin, classe, activo, tipo, processo, escalao, ano) VALUES (@a, 'Ana ED', '1234', 'aluno', true, 'A', @processo, @e, 7);
                    INSERT INTO utente (id, nome, pin, classe, activo) VALUES (@d, 'Daniel ED', '4321', 'docente', true);
                    INSERT INTO docente VALUES (@d, 31);
                    INSERT INTO subsidio_escalao (aluno, valor) VALUES (@a, 3), (@a, 12.5);
                    INSERT INTO conta VALUES (@a, 20, 0);
                    INSERT INTO turma VALUES (@t, '7A', '', 1, 7, 2026);
                    INSERT INTO aluno_turma VALUES (@t, 1, @a);
                    CREATE TABLE familia (id int, designacao text, tipo text, pai int, imagem text);
                    CREATE TABLE artigo (id int, designacao text, foto text, stock int, stock_minimo int, margem int, iva int, preco_venda float8, preco_compra float8, visivel boolean, movimenta boolean, irs boolean);
                    CREATE TABLE artigo_familia (artigo int, familia int);
                    INSERT INTO familia VALUES (@e, 'Bebidas ED', 'b', 0, '');
                    INSERT INTO artigo VALUES (@r, 'Sumo ED', '', 0, 0, 0, 0, 1.2, 0.5, true, true, false);
                    INSERT INTO artigo_familia VALUES (@r + 1, @e), (@r, @e);", c);
                cmd.Parameters.AddWithValue("e", id + 1);
                cmd.Parameters.AddWithValue("a", id + 1);
                cmd.Parameters.AddWithValue("d", id + 2);
                cmd.Parameters.AddWithValue("t", id + 1);
                cmd.Parameters.AddWithValue("r", id + 3);
                cmd.Parameters.AddWithValue("escalao", escalao);
                cmd.Parameters.AddWithValue("processo", (id + 1).ToString());
                cmd.ExecuteNonQuery();
            }
            return escalao;
        }

        /// <summary>Fills the connection page of form f with the partner's server.</summary>
        static void Ligar(Form f)
        {
            Ecras.Campo<TextBox>(f, "txtIp").Text = "127.0.0.1";
            Ecras.Campo<TextBox>(f, "txtDatabase").Text = "escoladigital";
            Ecras.Campo<TextBox>(f, "txtUtilizador").Text = "sige";
            Ecras.Campo<TextBox>(f, "txtPassword").Text = "sige";
        }

        static decimal Saldo(Utilizador u, ContaTipos tipo)
        {
            u.ContasRefresh();
            return u.ContaList.Find(c => c.Tipo == tipo).Plano.Saldo;
        }

        /// <summary>J081: Escola Digital import, users, escalões, balances and products ticked: the pupil becomes a user in
        /// the pupils' group with its process number, escalão, class and balances (account and latest subsidy); the
        /// teacher becomes a user too; the product gets the SIGE family of its family's type.</summary>
        [Fact]
        public void J081_ImportaAlunoComEscalaoTurmaESaldos()
        {
            TestApp.Start();
            int id = 1000000 + new Random().Next(8000000);
            string escalao = Preparar(id);
            var alunos = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Aluno, "Alunos");
            Assert.Equal(typeof(frmImportEscolaDigital), MenuGestor.GetEntrada("QuabeLor.Partners.EscolaDigital.frmImportEscolaDigital.Run").DeclaringType);
            var perfil = new PlanoProfile(Sige3AppBase.Database) { Nome = "Perfil ED" };
            perfil.Insert();
            QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.PerfilFinanceiroDefaultIntegracao = perfil;
            string log;
            using (var f = new frmImportEscolaDigital())
            {
                f.Show();
                Ligar(f);
                var w = Ecras.Campo<MioWizard>(f, "mioWizard1");
                EcrasGestor.Responder(() =>
                {
                    w.Next();
                    Ecras.Campo<GroupBoxWithCheck>(f, "gbUtilizadores").Checked = true;
                    Ecras.Campo<CheckBox>(f, "chkUtilizadores").Checked = true;
                    Ecras.Campo<CheckBox>(f, "chkEscaloes").Checked = true;
                    Ecras.Campo<CheckBox>(f, "chkSaldos").Checked = true;
                    Ecras.Campo<GroupBoxWithCheck>(f, "gbProdutos").Checked = true;
                    Ecras.Campo<CheckBox>(f, "chkProdutos").Checked = true;
                    w.Next();
                });
                log = string.Join("\n", ((ListBox)Ecras.Achar(Ecras.Campo<Control>(f, "Log"), typeof(ListBox))).Items.Cast<object>());
            }

            var ana = Utilizador.GetByExternalID((id + 1).ToString());
            Assert.True(ana != null, log);
            Assert.Equal("Ana ED", ana.Nome);
            Assert.Equal(id + 1, ana.Processo);
            Assert.Equal(escalao, dbEscalao.GetByID(ana.refEscalao).Nome);
            Assert.Contains(ana.Grupos, g => g.ID == alunos.ID);
            Assert.NotEmpty(TurmaUtilizadorList.GetByTurmaUtilizador(Turma.GetOrCreate(Sige3AppBase.Database, (id + 1).ToString()).ID, ana.ID));
            Assert.Equal(20m, Saldo(ana, ContaTipos.Normal));
            Assert.Equal(12.5m, Saldo(ana, ContaTipos.Subsidiada));
            Assert.Equal("Daniel ED", Utilizador.GetByExternalID((id + 2).ToString()).Nome);
            // the product takes the family type of the family it is linked to
            Assert.Equal(Familia.GetOrCreateByNome("Bar").ID, Produto.GetByExternalID((id + 3).ToString()).refFamilia);
            // a link to a missing product is logged and the links after it are still imported
            Assert.NotNull(ProdutoGrupos.GetByProdutoExtrenalIDGrupoExternalID((id + 3).ToString(), (id + 1).ToString()));
        }

        /// <summary>J082: Escola Digital balances import: a user already imported gets the partner's account balance
        /// and the pupil's latest subsidy as its opening balances.</summary>
        [Fact]
        public void J082_ImportaSaldosDoUtilizadorJaImportado()
        {
            TestApp.Start();
            int id = 1000000 + new Random().Next(8000000);
            Preparar(id);
            var ana = new Utilizador(Sige3AppBase.Database) { Nome = "Ana ED", Processo = id + 1, ExternalID = (id + 1).ToString() };
            Assert.True(ana.Insert() > 0);
            Assert.Equal(typeof(frmImportarSaldos), MenuGestor.GetEntrada("QuabeLor.Partners.EscolaDigital.frmImportarSaldos.Run").DeclaringType);
            string fim;
            using (var f = new frmImportarSaldos())
            {
                f.Show();
                Ligar(f);
                EcrasGestor.Responder(() => Ecras.Campo<MioWizard>(f, "mioWizard1").Next());
                fim = Ecras.Campo<Label>(f, "lblMessage").Text;
            }

            Assert.Equal(QuabeLor.Strings.MioResources.Importacao_de_saldos_concluida, fim);
            Assert.Equal(20m, Saldo(ana, ContaTipos.Normal));
            Assert.Equal(12.5m, Saldo(ana, ContaTipos.Subsidiada));
        }
    }
}
