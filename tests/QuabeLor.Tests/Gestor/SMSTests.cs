/*
 * Exercises the SMS queue on the test database end to end. The first test inserts a user, a
 * message type whose text holds the name tag, a schedule for that type and a recipient set linking
 * the schedule to the user. It then resolves the set back to the user, fills the tag, inserts the
 * SMS and finds it by type and by recipient sets within a two-second window. The second test
 * drives the send screen: it checks two groups in the recipients tree, fills in type, subject and
 * text, confirms, closes the resulting message box and counts the queued rows.
 */
using System;
using System.Linq;
using QuabeLor.Business.SMSAgendas;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Business.SMSs;
using QuabeLor.Business.Sms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    /// <summary>
    /// SMS/e-mail (J301): a schedule's recipient set reaches its user, the message type's tags are filled for him,
    /// and the queued message is found by the searches, on MariaDB.
    /// </summary>
    public class SMSTests
    {
        [Fact]
        public void AScheduleSendsItsMessageTypeToItsSetsUsersAndTheSearchFindsIt()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Ten hex characters of a new GUID make every code and name unique to this run, so
            // lookups by name or by set cannot hit rows left by earlier runs.
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var ut = new Utilizador(db) { Codigo = codigo, Nome = "Aluno " + codigo, Tipo = UtilizadorTipos.Aluno, Telemovel = "910000000" };
            Assert.True(ut.Insert() > 0);
            var tipo = new SMSMensagemTipo(db) { Nome = "Entrada " + codigo, Tipo = TipoSMS.Entrada, Assunto = "Entrada", Texto = MessageFlags.Nome + " entrou." };
            Assert.True(tipo.Insert() > 0);
            var agenda = new SMSAgenda(db) { Tipo = TipoSMS.Entrada, refSMSMensagemTipo = tipo.ID };
            Assert.True(agenda.Insert() > 0);
            Assert.True(new UtilizadoresConjunto(db) { refSMSAgenda = agenda.ID, refUtilizador = ut.ID }.Insert() > 0);

            // The set is read back by schedule, so Single fails unless the insert above linked
            // exactly one set, and GetAllUsers must resolve that set to exactly the inserted user.
            var conjuntos = UtilizadoresConjuntoList.SelectByAgenda(agenda);
            var destino = conjuntos.Single().GetAllUsers().Single();
            Assert.Equal(ut.ID, destino.ID);
            Assert.Equal(tipo.Nome, agenda.NomeMensagemTipo);

            // The window opens one second before the insert and closes one second after it, so the
            // DataCriacao taken from the same clock falls inside both searches.
            DateTime antes = Sige3AppBase.Now.AddSeconds(-1);
            var sms = new SMS(db)
            {
                Text = MessageFlags.GetMessage(agenda.SMSMensagemTipo.Texto, destino, Sige3AppBase.Info.Operator),
                Assunto = tipo.Assunto, Tipo = TipoSMS.Entrada.ToString(), refUtilizador = destino.ID, Numero = destino.Telemovel,
                DataCriacao = Sige3AppBase.Now, Anexo = new byte[] { 1, 2, 3 }, AnexoNome = "a.txt"
            };
            Assert.True(sms.Insert() > 0);
            // GetMessage replaced the tag at the start of the type's text with the recipient's
            // Nome, leaving the rest of the text as it was.
            Assert.Equal("Aluno " + codigo + " entrou.", sms.Text);

            var porTipo = SMSList.SelectByDatasTipo(antes, Sige3AppBase.Now.AddSeconds(1), TipoSMS.Entrada);
            Assert.Contains(sms.ID, porTipo.Select(s => s.ID));
            var porDestinatario = SMSList.SelectByDatasRemetenteDestinatariosLista(antes, Sige3AppBase.Now.AddSeconds(1), null, conjuntos);
            // Only this SMS went to the new user in the window, so the search by recipient sets
            // returns exactly its ID, and the attachment bytes come back unchanged.
            Assert.Equal(new[] { sms.ID }, porDestinatario.Select(s => s.ID).ToArray());
            Assert.Equal(new byte[] { 1, 2, 3 }, porDestinatario[0].Anexo);
        }
    

        /// <summary>
        /// J301: Sistema > Enviar SMS queues the message for the users of the groups checked (Space) in the recipients'
        /// tree, once for a user in two of them.
        /// </summary>
        [Fact]
        public void SendingToAGroupCheckedInTheRecipientsTreeQueuesItsUsersMessages()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var g = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo { Nome = "Grupo " + codigo };
            Assert.True(g.Insert() > 0);
            var g2 = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo { Nome = "Grupo2 " + codigo };
            Assert.True(g2.Insert() > 0);
            var ut = new Utilizador(db) { Codigo = codigo, Nome = "Aluno " + codigo, Tipo = UtilizadorTipos.Aluno, Telemovel = "910000000", SMSActivo = true };
            ut.Grupos.Add(g);
            ut.Grupos.Add(g2);
            Assert.True(ut.Insert() > 0);
            // Gives the user a record for the current school year (AnoLectivoID), besides the two
            // group memberships stored by Insert.
            Assert.True(ut.GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID).Insert() > 0);
            var tipo = new SMSMensagemTipo(db) { Nome = "Aviso " + codigo, Tipo = TipoSMS.Custom };
            Assert.True(tipo.Insert() > 0);
            // MessageBox shows its box through this non-public nested form type; the last step
            // matches a window of that type and closes it.
            var caixa = typeof(System.Windows.Forms.MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            // Correr opens the screen and runs each step, in order, against the window of the
            // given type as it appears: the recipients button, then the user selector, then the
            // filled-in form, then the box.
            Forms.Ecras.Correr(QuabeLor.SIGE3.Gestor.SMSs.ivProcessamento.New,
                Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.SMSs.ivProcessamento>(iv => Forms.Ecras.Clicar(iv, () => Forms.Ecras.Campo<System.Windows.Forms.Button>(iv, "btnDestinatarios").PerformClick())),
                Forms.Ecras.Em<QuabeLor.Forms.SIGE3.UserSelector>(us =>
                {
                    var arvore = Forms.Ecras.Campo<QuabeLor.Forms.SIGE3.UsersTree>(us, "usersTree1");
                    foreach (var grupo in new[] { g, g2 })
                    {
                        arvore.SelectedNode = arvore.GetNodeAs(grupo);
                        // Calls TreeView's protected OnKeyDown with Space on the selected node, as
                        // a key press would, so that each group is checked in turn.
                        typeof(System.Windows.Forms.TreeView).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(arvore, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Space) });
                    }
                    // The selector's OK button is looked up on its containing form, not on the
                    // selector control itself.
                    Forms.Ecras.Clicar(us, () => Forms.Ecras.Campo<System.Windows.Forms.Button>(us.FindForm(), "mioBotao1").PerformClick());
                }),
                Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.SMSs.ivProcessamento>(iv =>
                {
                    var tipos = Forms.Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cmbTipo");
                    // Picks the combo item that is this message type, matched by ID; First throws
                    // if the list does not offer it.
                    tipos.SelectedItem = tipos.Items.Cast<object>().First(x => x is SMSMensagemTipo && ((SMSMensagemTipo)x).ID == tipo.ID);
                    Forms.Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtAssunto").Text = "Aviso";
                    Forms.Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtTexto").Text = "Amanha nao ha aulas";
                    Forms.Ecras.Clicar(iv, () => Forms.Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                }),
                new Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((System.Windows.Forms.Form)c).Close() });
            using (var c = new MySqlConnector.MySqlConnection(db.ConnectionString))
            {
                c.Open();
                var contar = new MySqlConnector.MySqlCommand("SELECT COUNT(*) FROM tblSMS WHERE refUtilizador = @u AND Assunto = 'Aviso'", c);
                contar.Parameters.AddWithValue("@u", ut.ID);
                // Exactly one row is expected, even though the user belongs to both checked
                // groups: a user reached through two groups is queued a single message.
                Assert.Equal(1, System.Convert.ToInt32(contar.ExecuteScalar()));
            }
        }
    }
}
