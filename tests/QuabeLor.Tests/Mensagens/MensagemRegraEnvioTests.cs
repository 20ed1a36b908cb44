/*
 * Builds sending rules on the test database and checks how they are resolved. One rule has the new
 * group as its origin and allows messages and questions, sent to the other user and to a class.
 * The other rule has the other user as its origin and allows notices. The test then checks the
 * types each user may send, the recipients offered for a question and for a notice, where the
 * users tree places the class, and the origins listed for a rule. The rules, the class and the
 * year are purged at the end.
 */
using System;
using System.Linq;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Mensagens
{
    /// <summary>
    /// Sending rules in MariaDB: a user may send the message types of the rules whose origin is the user or one of
    /// the user's groups; a type no such rule allows is stopped. A class the rule lets them send to is offered under its year.
    /// </summary>
    public class MensagemRegraEnvioTests
    {
        [Fact]
        public void SendingRuleAllowsItsTypesAndStopsTheOthers()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var grupo = new UtilizadorGrupo(db) { Nome = "Professores " + codigo, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(grupo.Insert() > 0);
            var professor = new Utilizador(db) { Codigo = codigo, Nome = "Professor " + codigo, Tipo = UtilizadorTipos.Funcionario };
            // The membership is added before Insert so that it is stored with the user, and the
            // rule lookup can later reach the group's rule through it.
            professor.Grupos.AddGrupo(grupo);
            Assert.True(professor.Insert() > 0);
            // Appending "b" keeps the second user's code distinct from the first.
            var outro = new Utilizador(db) { Codigo = codigo + "b", Nome = "Outro " + codigo, Tipo = UtilizadorTipos.Funcionario };
            Assert.True(outro.Insert() > 0);

            // The group may send messages and questions; only the other user may send notices.
            var doGrupo = new MensagemRegraEnvio(db) { Nome = "Grupo " + codigo, Mensagem = true, Pergunta = true };
            var doOutro = new MensagemRegraEnvio(db) { Nome = "Outro " + codigo, Comunicado = true };
            Assert.True(doGrupo.Insert() > 0 && doOutro.Insert() > 0);
            Assert.True(new MensagemRegraEnvioRemetente(db) { refMensagemRegraEnvio = doGrupo.ID, refGrupo = grupo.ID }.Insert() > 0);
            Assert.True(new MensagemRegraEnvioRemetente(db) { refMensagemRegraEnvio = doOutro.ID, refUtente = outro.ID }.Insert() > 0);
            // The group's messages and questions may go to the other user only.
            Assert.True(new MensagemRegraEnvioDestinatario(db) { refMensagemRegraEnvio = doGrupo.ID, refUtente = outro.ID }.Insert() > 0);
            // ... and to a class, which the recipients' picker shows under its year
            var ano = new QuabeLor.Business.NotasFaltas.Ano(db) { Nome = "Ano " + codigo };
            Assert.True(ano.Insert() > 0);
            var turma = new QuabeLor.Business.Turmas.Turma(db) { Nome = "T " + codigo, refAnoLectivo = Sige3AppBase.AnoLectivoID, Ano = ano };
            Assert.True(turma.Insert() > 0);
            Assert.True(new MensagemRegraEnvioDestinatario(db) { refMensagemRegraEnvio = doGrupo.ID, refTurma = turma.ID }.Insert() > 0);
            try
            {
                // The professor is read back from the database, so the allowed types come from the
                // stored group membership rather than from the object built above.
                var lido = new Utilizador(db);
                Assert.True(lido.Select(professor.ID));
                var tipos = MensagemRegraEnvioRemetenteList.GetTiposPossiveisEnviar(db, lido);
                Assert.Contains(MensagemTipos.Mensagem, tipos);
                Assert.Contains(MensagemTipos.Pergunta, tipos);
                Assert.DoesNotContain(MensagemTipos.Comunicado, tipos);
                Assert.Contains(MensagemTipos.Comunicado, MensagemRegraEnvioRemetenteList.GetTiposPossiveisEnviar(db, outro));

                // For a question, the only user recipient is the other user; the class comes back
                // separately and is not among Utilizadores.
                var paraQuem = MensagemRegraEnvioDestinatarioList.GetUtilizadoresComPermissaoEnvio(db, lido, MensagemTipos.Pergunta);
                Assert.Equal(outro.ID, Assert.Single(paraQuem.Utilizadores).ID);
                // No rule whose origin is the professor or his group allows notices, so the result
                // is empty.
                Assert.True(MensagemRegraEnvioDestinatarioList.GetUtilizadoresComPermissaoEnvio(db, lido, MensagemTipos.Comunicado).IsEmpty);
                var arvore = new QuabeLor.Forms.SIGE3.UsersTree { AnoLectivoSelecionado = QuabeLor.Business.NotasFaltas.AnoLectivo.GetActivo() };
                arvore.Load(paraQuem);
                // Loading the same recipients a second time must still leave a single year node,
                // with no duplicate.
                arvore.Load(paraQuem);
                // The second top-level node holds the years, each with its classes below it.
                var anos = arvore.Nodes[1].Nodes.Cast<System.Windows.Forms.TreeNode>().ToList();
                Assert.Equal(ano.ID, ((QuabeLor.Business.NotasFaltas.Ano)Assert.Single(anos).Tag).ID);
                Assert.Equal(turma.ID, ((QuabeLor.Business.Turmas.Turma)Assert.Single(anos[0].Nodes.Cast<System.Windows.Forms.TreeNode>()).Tag).ID);
                // The year node comes from the class alone: the recipients list no year of their
                // own.
                Assert.Empty(paraQuem.Anos);

                var origens = new MensagemRegraEnvioRemetenteList(db);
                // Lists the origins of the notice rule, which has exactly one.
                origens.SelectByMensagemRegraEnvio(doOutro);
                Assert.Equal("Outro " + codigo, Assert.Single(origens).Nome);
            }
            finally
            {
                doGrupo.Purge();
                doOutro.Purge();
                turma.Purge();
                ano.Purge();
            }
        }
    }
}
