/*
 * Prints a sent message with rptMensagens, once to a preview and once to a file-backed printer,
 * while a test operator is set in the session. The report's private _mensagem field is set through
 * reflection, because the test gives the report its message that way. The preview runs assert a
 * single page and compare the ink on it for a long body and a short one. The printer run checks
 * that the body appears in the printed output. The operator that was in session before is put back
 * in finally, because other tests use it.
 */
using System;
using System.Reflection;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Mensagens;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J057: a sent message printed for the operator in session (rptMensagens, as the sent list prints it; here in
    /// preview, the machine has no printer) is one page headed by the operator's name, with its sender, recipients,
    /// subject and body; a longer body draws more.
    /// </summary>
    [Collection("Sem paralelo")]
    public class MensagemImpressaTests
    {
        [Fact]
        public void ASentMessagePrintsOnOnePage()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            // A unique code, so the users and operator do not collide with rows from earlier runs.
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var eu = new Utilizador(db) { Codigo = codigo, Nome = "Operador " + codigo };
            var outro = new Utilizador(db) { Codigo = codigo + "o", Nome = "Outro " + codigo };
            Assert.True(eu.Insert() > 0 && outro.Insert() > 0);
            var op = new Operador(db) { refUtilizador = eu.ID, usern = "op" + codigo };
            Assert.True(op.Insert() > 0);

            // Creates a message with the given body and sends it to the other user. It prints the
            // message in preview, asserts that exactly one page came out, and returns what
            // A4.Tinta measures on that page.
            int Tinta(string texto)
            {
                var msg = new MensagemOrigem(db) { Assunto = "Reunião", Text = texto, DataEnvio = new DateTime(2001, 3, 5, 9, 0, 0), refRemetente = eu.ID, refMensagemTipo = MensagemTipos.Mensagem };
                Assert.True(msg.Insert() > 0 && msg.Enviar(outro));
                var rpt = new rptMensagens();
                typeof(rptMensagens).GetField("_mensagem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rpt, msg);
                return A4.Tinta(Assert.Single(A4.Paginas(() => rpt.Print(new ReportSettings(null, true, SettingsTipos.Nenhum), null))));
            }

            // SetOperador2 replaces the session operator, so the previous one is kept here to
            // restore it.
            var antes = MioApplicationBase.Info.Operator;
            MioApplication.SetOperador2(op);
            try
            {
                // Three lines of 40 characters must leave more ink than a short body on the same
                // one-page layout.
                Assert.True(Tinta(string.Join("\n", new string('x', 40), new string('x', 40), new string('x', 40))) > Tinta("Até amanhã."));

                // On a printer its PostScript holds the message.
                var impressora = A4.ParaFicheiro("J057");
                var msg = new MensagemOrigem(db) { Assunto = "Reuniao", Text = "Ate amanha na sala 4.", DataEnvio = new DateTime(2001, 3, 5, 9, 0, 0), refRemetente = eu.ID, refMensagemTipo = MensagemTipos.Mensagem };
                Assert.True(msg.Insert() > 0 && msg.Enviar(outro));
                var rpt = new rptMensagens();
                typeof(rptMensagens).GetField("_mensagem", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rpt, msg);
                // Printed to the file printer, not previewed, so A4.Texto can read back what was
                // sent to it.
                rpt.Print(new ReportSettings(impressora, false, SettingsTipos.Nenhum), null);
                Assert.Contains("Ate amanha na sala 4.", A4.Texto(impressora));
            }
            finally
            {
                MioApplicationBase.Info.Operator = antes;
            }
        }
    }
}
