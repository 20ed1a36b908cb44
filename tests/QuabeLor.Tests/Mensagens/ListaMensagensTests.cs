/*
 * Creates two new users, an operator for one of them and one message each way, then makes that
 * operator the one in session and puts the inbox and sent-list controls on a throwaway form. The
 * grids are read through their private grid field. Deleting the sent message removes its row from
 * the sender's grid, yet the other user still receives it. The operator in session is global, so
 * the old one is saved first and put back in finally, and the Sem paralelo collection runs these
 * tests one at a time.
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
using QuabeLor.SIGE3.Mensagens.Interface;
using QuabeLor.SIGE3.Mensagens.Interface.Enviadas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Mensagens
{
    /// <summary>
    /// J005 and J006: the inbox and the sent messages of the operator in session (Sige3AppBase.Info.Operator is the
    /// logged-in Operador), loaded from MariaDB by 004's lists.
    /// </summary>
    [Collection("Sem paralelo")]
    public class ListaMensagensTests
    {
        [Fact]
        public void InboxListsTheOperatorsMessagesAndTheSentListDropsADeletedOneOnlyForTheSender()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The random 10-character code makes every user code, operator name and subject new on
            // each run, so the Single checks below never meet rows left by earlier runs.
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var eu = new Utilizador(db) { Codigo = codigo, Nome = "Operador " + codigo, Tipo = UtilizadorTipos.Funcionario };
            var outro = new Utilizador(db) { Codigo = codigo + "o", Nome = "Outro " + codigo, Tipo = UtilizadorTipos.Funcionario };
            Assert.True(eu.Insert() > 0 && outro.Insert() > 0);
            var op = new Operador(db) { refUtilizador = eu.ID, usern = "op" + codigo };
            Assert.True(op.Insert() > 0);
            var recebida = new MensagemOrigem(db) { Assunto = "Para mim " + codigo, Text = "a", DataEnvio = DateTime.Now, refRemetente = outro.ID, refMensagemTipo = MensagemTipos.Mensagem };
            var enviada = new MensagemOrigem(db) { Assunto = "De mim " + codigo, Text = "b", DataEnvio = DateTime.Now, refRemetente = eu.ID, refMensagemTipo = MensagemTipos.Mensagem };
            // Each message is inserted before Enviar is called on it, and && stops at the first
            // failure, so a failed insert skips the send and fails the assertion.
            Assert.True(recebida.Insert() > 0 && recebida.Enviar(eu) && enviada.Insert() > 0 && enviada.Enviar(outro));

            var antes = MioApplicationBase.Info.Operator;
            MioApplication.SetOperador2(op);
            var form = new Form();
            try
            {
                // The lists pick their owner from the operator in session, so this checks that the
                // operator resolves to the user eu before any list is read.
                Assert.Equal(eu.ID, Sige3AppBase.Info.Operator.Utilizador.ID);

                var inbox = new ucListaMensagens();
                var enviadas = new ucListaMensagensEnviadas();
                form.Controls.Add(inbox);
                form.Controls.Add(enviadas);
                // The form is shown before InitList so the controls have window handles when their
                // grids are filled; the row counts below are read from those grids.
                form.Show();
                inbox.InitList();
                enviadas.InitList();
                DataGridView gInbox = Grid(inbox), gEnviadas = Grid(enviadas);
                Assert.Equal("Para mim " + codigo, ((MensagemDestino)Assert.Single(gInbox.Rows.Cast<DataGridViewRow>()).DataBoundItem).Assunto);
                Assert.Equal(enviada.ID, ((MensagemOrigem)Assert.Single(gEnviadas.Rows.Cast<DataGridViewRow>()).DataBoundItem).ID);
                // The sent grid's Recebido column shows the DataEnvio of the bound message.
                Assert.Equal(((MensagemOrigem)gEnviadas.Rows[0].DataBoundItem).DataEnvio, gEnviadas.Rows[0].Cells["Recebido"].Value);

                gEnviadas.Rows[0].Selected = true;
                // The private handler is called with a null sender and acts on the row selected
                // just above.
                typeof(ucListaMensagensEnviadas).GetMethod("tsapagar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(enviadas, new object[] { null, EventArgs.Empty });
                Assert.Equal(0, gEnviadas.Rows.Count);
                // The other user's copy is read back from MariaDB, so the check does not depend on
                // the control.
                var doOutro = new MensagemDestinoList(db);
                doOutro.SelectByDestinatario(outro);
                Assert.Equal("De mim " + codigo, Assert.Single(doOutro).Assunto);
            }
            finally
            {
                form.Dispose();
                MioApplicationBase.Info.Operator = antes;
            }
        }

        /// <summary>
        /// Reads the private field named grid by reflection; if the field were renamed, GetField
        /// would return null and the test would stop with an exception.
        /// </summary>
        static DataGridView Grid(Control c)
        {
            return (DataGridView)c.GetType().GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
        }
    }
}
