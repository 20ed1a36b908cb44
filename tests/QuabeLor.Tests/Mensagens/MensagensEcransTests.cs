/*
 * Drives the messaging screens as an operator would. Each test passes Ecras.Correr an action that
 * opens a modal screen, plus one Ecras.Em step per form it expects, in the order the forms appear.
 * Each step fills in or clicks that form's controls, found by name. The outcome is then read back
 * from MariaDB, not from the forms. Tests that change the operator in session put the old one back
 * in finally. Sending rules made here are purged in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Mensagens;
using QuabeLor.SIGE3.Mensagens.Configuracoes;
using QuabeLor.SIGE3.Mensagens.Interface;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Mensagens
{
    /// <summary>
    /// The messaging screens of 004 answered as the operator would: replies, the permission settings and the sending
    /// rules, saved in MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class MensagensEcransTests
    {
        /// <summary>
        /// Inserts a staff user under the given code and fails the test at once if the insert does
        /// not return a positive result.
        /// </summary>
        static Utilizador NovoUtilizador(string codigo)
        {
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = codigo, Nome = "Utilizador " + codigo, Tipo = UtilizadorTipos.Funcionario };
            Assert.True(u.Insert() > 0);
            return u;
        }

        /// <summary>
        /// Searches the whole control tree, including nested containers, for the name; Single
        /// throws on no match or on more than one, so a renamed control fails the test at its first
        /// use.
        /// </summary>
        static Control Controlo(Control c, string nome)
        {
            return c.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// J007: the inbox's Responder opens the message form addressed to the sender only; OK sends the reply, which
        /// reaches the sender's inbox linked to the original.
        /// </summary>
        [Fact]
        public void J007_RespostaDaCaixaDeEntradaChegaAoRemetente()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var eu = NovoUtilizador(codigo);
            var outro = NovoUtilizador(codigo + "o");
            var op = new Operador(db) { refUtilizador = eu.ID, usern = "op" + codigo };
            Assert.True(op.Insert() > 0);
            var recebida = new MensagemOrigem(db) { Assunto = "Visita " + codigo, Text = "Amanha", DataEnvio = DateTime.Now, refRemetente = outro.ID, refMensagemTipo = MensagemTipos.Mensagem };
            // The message goes from the other user to eu, so it lands in the inbox of the operator
            // about to log in.
            Assert.True(recebida.Insert() > 0 && recebida.Enviar(eu));

            var antes = MioApplicationBase.Info.Operator;
            MioApplication.SetOperador2(op);
            var form = new Form();
            try
            {
                var inbox = new ucListaMensagens();
                form.Controls.Add(inbox);
                form.Show();
                inbox.InitList();
                // The inbox holds only this message because eu is a new user, so row 0 is the
                // message to answer.
                var grid = (DataGridView)Controlo(inbox, "grid");
                grid.Rows[0].Selected = true;
                // The reply handler opens frmMensagemOrigem modally, so it is called inside
                // Ecras.Correr, whose step answers that form.
                Ecras.Correr(() => typeof(ucListaMensagens).GetMethod("tsresponder_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(inbox, new object[] { null, EventArgs.Empty }),
                    Ecras.Em<frmMensagemOrigem>(f =>
                    {
                        // The To box is prefilled with the sender's name plus the "; " separator.
                        // The add-recipient button is hidden, so a reply cannot be addressed to
                        // anyone else.
                        Assert.Equal(outro.Nome + "; ", Controlo(f, "tbPara").Text);
                        Assert.False(Controlo(f, "botAddDestinatario").Visible);
                        Ecras.Clicar(f, () => ((Button)Controlo(f, "mioBotao2")).PerformClick());
                    }));
            }
            finally
            {
                form.Dispose();
                MioApplicationBase.Info.Operator = antes;
            }
            // These checks run after finally, with the old operator already back, and read only
            // what OK stored.
            var doOutro = new MensagemDestinoList(db);
            doOutro.SelectByDestinatario(outro);
            var resposta = Assert.Single(doOutro);
            // The reply's subject is the Re_ resource, a space and the original subject.
            // refEmRespostaA links the reply to the message it answers.
            Assert.Equal(MioResources.Re_ + " Visita " + codigo, resposta.Assunto);
            Assert.Equal(recebida.ID, resposta.Origem.refEmRespostaA);
            Assert.Equal(eu.ID, resposta.Origem.refRemetente);
        }

        /// <summary>
        /// The inbox's Informação item follows the rules' Informativa, like the sent list's, and writes an Informacao
        /// message.
        /// </summary>
        [Fact]
        public void InformacaoDaCaixaDeEntradaSegueARegraInformativa()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var eu = NovoUtilizador(codigo);
            var op = new Operador(db) { refUtilizador = eu.ID, usern = "op" + codigo };
            // The rule sets only Informativa, and its origin below is eu himself.
            var regra = new MensagemRegraEnvio(db) { Nome = "Info " + codigo, Informativa = true };
            Assert.True(op.Insert() > 0 && regra.Insert() > 0);
            Assert.True(new MensagemRegraEnvioRemetente(db) { refMensagemRegraEnvio = regra.ID, refUtente = eu.ID }.Insert() > 0);
            var antes = MioApplicationBase.Info.Operator;
            MioApplication.SetOperador2(op);
            try
            {
                var inbox = new ucListaMensagens();
                // The item is checked straight after construction, with no InitList, so its
                // Enabled state comes from building the control under the operator in session.
                var item = (ToolStripMenuItem)typeof(ucListaMensagens).GetField("informacaoToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(inbox);
                Assert.True(item.Enabled);
                Ecras.Correr(() => item.PerformClick(), Ecras.Em<frmMensagemOrigem>(f =>
                {
                    Controlo(f, "tbAssunto").Text = "Aviso " + codigo;
                    // Validation runs before OK so the typed subject is committed before the
                    // message is written.
                    f.ValidateChildren();
                    Ecras.Clicar(f, () => ((Button)Controlo(f, "mioBotao2")).PerformClick());
                }));
            }
            finally
            {
                MioApplicationBase.Info.Operator = antes;
                regra.Purge();
            }
            var enviadas = new MensagemOrigemList(db);
            // eu is new, so the single message he sent is the one just written, and its type must
            // be informacao.
            enviadas.SelectEnviadasByRemetente(eu.ID);
            Assert.Equal(MensagemTipos.informacao, Assert.Single(enviadas).refMensagemTipo);
        }

        /// <summary>
        /// J008: the students' and guardians' messaging permissions: each Run edits the one settings record, and OK
        /// keeps the box the operator ticked.
        /// </summary>
        [Fact]
        public void J008_PermissoesDeAlunosEEncarregadosGravadas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The current flags are read first. A missing record counts as false, so the check
            // below holds whether the record existed or not.
            var alunos = new MensagemPermissaoAlunoList(db);
            alunos.SelectAll();
            bool aluno = alunos.Count > 0 && alunos[0].DirectorTurma;
            var encarregados = new MensagemPermissaoEncarregadoList(db);
            encarregados.SelectAll();
            bool encarregado = encarregados.Count > 0 && encarregados[0].GestorConta;

            // Flips the named box rather than setting it, so the test works whatever the shared
            // record holds. For example, DirectorTurma true before the run must read false after
            // it. Validation then commits the change, and mioBotao2 is pressed as OK.
            Action<Form, string> marcar = (f, caixa) =>
            {
                var chk = (CheckBox)Controlo(f, caixa);
                chk.Checked = !chk.Checked;
                f.ValidateChildren();
                Ecras.Clicar(f, () => ((Button)Controlo(f, "mioBotao2")).PerformClick());
            };
            // Run opens the one settings form. The record is shared, so each run of this test
            // leaves both flags the opposite of what the previous run left.
            Ecras.Correr(frmMensagemPermissaoAluno.Run, Ecras.Em<frmMensagemPermissaoAluno>(f => marcar(f, "chkDirectorTurma")));
            Ecras.Correr(frmMensagemPermissaoEncarregado.Run, Ecras.Em<frmMensagemPermissaoEncarregado>(f => marcar(f, "chkGestorConta")));

            alunos = new MensagemPermissaoAlunoList(db);
            alunos.SelectAll();
            // Only the first record of each list is compared, matching the first record read
            // before the runs.
            Assert.Equal(!aluno, alunos[0].DirectorTurma);
            encarregados = new MensagemPermissaoEncarregadoList(db);
            encarregados.SelectAll();
            Assert.Equal(!encarregado, encarregados[0].GestorConta);
        }

        /// <summary>
        /// J009: a sending rule made with Novo in the menu's Regras Envios (questions, from a group picked in the users'
        /// picker, to another group) lets the group's members send questions to that other group only. A class picked as a second origin
        /// lets the class's students send them too.
        /// </summary>
        [Fact]
        public void J009_RegraDeEnvioFeitaNoEcra()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var professores = new UtilizadorGrupo(db) { Nome = "Professores " + codigo, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            var pais = new UtilizadorGrupo(db) { Nome = "Pais " + codigo, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(professores.Insert() > 0 && pais.Insert() > 0);
            var professor = new Utilizador(db) { Codigo = codigo, Nome = "Professor " + codigo, Tipo = UtilizadorTipos.Funcionario };
            professor.Grupos.AddGrupo(professores);
            var pai = new Utilizador(db) { Codigo = codigo + "p", Nome = "Pai " + codigo, Tipo = UtilizadorTipos.Funcionario };
            pai.Grupos.AddGrupo(pais);
            Assert.True(professor.Insert() > 0 && pai.Insert() > 0);
            var ano = new QuabeLor.Business.NotasFaltas.Ano(db) { Nome = "Ano " + codigo };
            Assert.True(ano.Insert() > 0);
            // The class belongs to the school year in session and to a new Ano, so it is unique to
            // this run.
            var turma = new QuabeLor.Business.Turmas.Turma(db) { Nome = "T " + codigo, refAnoLectivo = Sige3AppBase.AnoLectivoID, Ano = ano };
            Assert.True(turma.Insert() > 0);

            System.Func<QuabeLor.Data.IDBEntityBase, Ecras.Passo> escolher = g => Ecras.Em<QuabeLor.Forms.SIGE3.UsersTree>(tree =>
            {
                var nos = tree.Nodes.Cast<TreeNode>().SelectMany(Todos);
                nos.First(n => n.Tag != null && n.Tag.GetType() == g.GetType() && ((QuabeLor.Data.IDBEntityBase)n.Tag).ID == g.ID).Checked = true;
                Ecras.Fechar(tree, DialogResult.OK);
            });
            MensagemRegraEnvio regra = null;
            // Opens the rules list through the Gestor menu entry, found by its key text. The steps
            // below then, in order: press Novo, fill the name and tick Pergunta, add the teachers'
            // group and the class as origins, add the parents' group as destination, validate and
            // press OK. Back in the list, they take the saved rule by name and close it.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.SIGE3.Mensagens.Configuracoes.lvMensagemRegraEnvio.ShowAll").Invoke(null, null),
                Ecras.Em<lvMensagemRegraEnvio>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Novo).PerformClick())),
                Ecras.Em<ivMensagemRegraEnvio>(iv =>
                {
                    Controlo(iv, "txtDesignacao").Text = "Regra " + codigo;
                    ((CheckBox)Controlo(iv, "cbxPergunta")).Checked = true;
                    Ecras.Clicar(iv, () => ((Button)Controlo(iv, "butAddOrigem")).PerformClick());
                }),
                escolher(professores),
                Ecras.Em<ivMensagemRegraEnvio>(iv => Ecras.Clicar(iv, () => ((Button)Controlo(iv, "butAddOrigem")).PerformClick())),
                escolher(turma),
                Ecras.Em<ivMensagemRegraEnvio>(iv => Ecras.Clicar(iv, () => ((Button)Controlo(iv, "butAddDestino")).PerformClick())),
                escolher(pais),
                Ecras.Em<ivMensagemRegraEnvio>(iv =>
                {
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => ((Button)Controlo(iv, "btnOk")).PerformClick());
                }),
                Ecras.Em<lvMensagemRegraEnvio>(lv =>
                {
                    // The rule is taken from the list after OK, so it carries the ID it was saved
                    // with, which finally uses to purge it.
                    regra = lv.List.Cast<MensagemRegraEnvio>().Single(r => r.Nome == "Regra " + codigo);
                    Ecras.Fechar(lv);
                }));
            try
            {
                Assert.True(regra.ID > 0);
                var lido = new Utilizador(db);
                Assert.True(lido.Select(professor.ID));
                var tipos = MensagemRegraEnvioRemetenteList.GetTiposPossiveisEnviar(db, lido);
                Assert.Contains(MensagemTipos.Pergunta, tipos);
                Assert.DoesNotContain(MensagemTipos.Comunicado, tipos);
                var paraQuem = MensagemRegraEnvioDestinatarioList.GetUtilizadoresComPermissaoEnvio(db, lido, MensagemTipos.Pergunta);
                // The destination is the parents' group itself, so the recipients hold that one
                // group and no single users.
                Assert.Equal(pais.ID, Assert.Single(paraQuem.Grupos.Cast<UtilizadorGrupo>()).ID);
                Assert.Empty(paraQuem.Utilizadores);

                // A student put in the class after the rule was made (picking a class with students selects them in
                // the picker's grid, and the screen then adds them one by one) sends questions through the class.
                var aluno = NovoUtilizador(codigo + "a");
                Assert.True(new QuabeLor.Business.Turmas.TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = aluno.ID }.Insert() > 0);
                // GetByID reloads the student, so the check sees the class membership inserted
                // just above.
                Assert.Contains(MensagemTipos.Pergunta, MensagemRegraEnvioRemetenteList.GetTiposPossiveisEnviar(db, Utilizador.GetByID(aluno.ID)));
            }
            finally
            {
                regra.Purge();
            }
        }

        /// <summary>
        /// Yields a node and then all of its descendants, parent before children, at any depth.
        /// </summary>
        static System.Collections.Generic.IEnumerable<TreeNode> Todos(TreeNode n)
        {
            return new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Todos));
        }
    }
}
