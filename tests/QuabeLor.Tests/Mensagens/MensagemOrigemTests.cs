/*
 * Builds a group with two new student members and a teacher outside it, sends a notice from the
 * teacher to the whole group and reads the results back from MariaDB. Each member must hold
 * exactly one received copy with the right subject, sender name and type, the teacher none, and
 * the message's destination rows must name exactly the members.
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
    /// A message sent to a group in MariaDB reaches the received list of each member and of no one else.
    /// </summary>
    public class MensagemOrigemTests
    {
        [Fact]
        public void MessageSentToGroupReachesEachMember()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var grupo = new UtilizadorGrupo(db) { Nome = "Turma " + codigo, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(grupo.Insert() > 0);
            // Two members, with codes ending in a and b, so the test can tell them apart.
            var membros = new[] { "a", "b" }.Select(s => new Utilizador(db) { Codigo = codigo + s, Nome = "Aluno " + codigo + s, Tipo = UtilizadorTipos.Aluno }).ToList();
            foreach (var m in membros)
            {
                // The group is added before Insert so the membership is stored together with the
                // user.
                m.Grupos.AddGrupo(grupo);
                Assert.True(m.Insert() > 0);
            }
            var professor = new Utilizador(db) { Codigo = codigo + "p", Nome = "Professor " + codigo, Tipo = UtilizadorTipos.Funcionario };
            Assert.True(professor.Insert() > 0);

            var mensagem = new MensagemOrigem(db)
            {
                Assunto = "Visita " + codigo, Text = "Amanha", DataEnvio = DateTime.Now,
                refRemetente = professor.ID, refMensagemTipo = MensagemTipos.Comunicado
            };
            Assert.True(mensagem.Insert() > 0);
            // One Enviar to the group must produce one destination row per member.
            Assert.True(mensagem.Enviar(grupo));

            foreach (var m in membros)
            {
                var recebidas = new MensagemDestinoList(db);
                recebidas.SelectByDestinatario(m);
                var recebida = Assert.Single(recebidas);
                Assert.Equal("Visita " + codigo, recebida.Assunto);
                // NomeDe carries the sender's name, here the teacher's.
                Assert.Equal("Professor " + codigo, recebida.NomeDe);
                Assert.Equal(MensagemTipos.Comunicado, recebida.Origem.refMensagemTipo);
            }
            var doProfessor = new MensagemDestinoList(db);
            doProfessor.SelectByDestinatario(professor);
            Assert.Empty(doProfessor);
            // DestinatariosNome joins the member names with "; " in the order of membros, for
            // example "Aluno <code>a; Aluno <code>b".
            Assert.Equal(string.Join("; ", membros.Select(m => m.Nome)), mensagem.DestinatariosNome);
            var destinos = new MensagemDestinoList(db);
            destinos.SelectByMensagemOrigem(mensagem);
            // Both ID sequences are sorted because the order of the destination rows is not part
            // of what is checked.
            Assert.Equal(membros.Select(m => m.ID).OrderBy(i => i), destinos.Select(d => d.refDestinatario).OrderBy(i => i));
        }
    }
}
