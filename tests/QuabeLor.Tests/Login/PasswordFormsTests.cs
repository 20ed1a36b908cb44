/*
 * Tests of the login forms that change an expired password, an expired PIN and an operator's
 * password, run against the database. Each test creates a user whose password is hashed with a
 * fresh salt, then drives the form's private text boxes and btnOk_Click through reflection in Ok.
 * It reads the user back to check the stored hash, and deletes the user in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3.Login;
using QuabeLor.SIGE3.Gestor.Utilizadores.PIN;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Utils;
using Xunit;

namespace QuabeLor.Tests.Login
{
    public class PasswordFormsTests
    {
        /// <summary>Fills the form's boxes, presses OK, and closes the message box it then shows.</summary>
        static void Ok(Form frm, params string[] campos)
        {
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            // campos alternates field name and value, so i steps by two.
            for (int i = 0; i < campos.Length; i += 2)
                ((Control)frm.GetType().GetField(campos[i], bf).GetValue(frm)).Text = campos[i + 1];
            // A WinForms timer closes, every 300 ms, every open form except the one under test.
            // The message box shown by the OK handler runs a message loop that lets the timer
            // tick, so the handler can return. The timer is disposed in finally.
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList()) f.Close(); };
            t.Start();
            // The handler is invoked directly, with a null sender.
            try { frm.GetType().GetMethod("btnOk_Click", bf).Invoke(frm, new object[] { null, EventArgs.Empty }); }
            finally { t.Dispose(); }
        }

        static Utilizador NovoUtilizador(string password)
        {
            var ut = new Utilizador(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Password" };
            ut.Salt = Validacao.GenerateSalt();
            // The password is stored as the SHA-256 of the text with the salt, the same way the
            // checks below compute it.
            ut.Password = Validacao.CalculateSha256(password, ut.Salt);
            // The change date is set in the past, so the later check that it moved to within the
            // last day shows that the form set it.
            ut.DataAlteracaoPassword = new DateTime(2020, 1, 1);
            Assert.True(ut.Insert() > 0);
            return ut;
        }

        /// <summary>J066: the expired password at login is replaced only after the old one is given.</summary>
        [Fact]
        public void PasswordExpiradaEAlteradaComAAntiga()
        {
            TestApp.Start();
            Utilizador ut = NovoUtilizador("Aluno.2020");
            try
            {
                using (var frm = new frmPasswordExpired(ut))
                {
                    // With a wrong old password, the stored hash must still be the old one.
                    Ok(frm, "txtPasswordAntiga", "Errada.2020", "tPinDepois", "aluno2026", "tPinRepeticao", "aluno2026");
                    Assert.Equal(Validacao.CalculateSha256("Aluno.2020", ut.Salt), Utilizador.GetByID(ut.ID).Password);

                    // Only the old password is corrected; the new ones stay in their boxes from
                    // the previous call.
                    Ok(frm, "txtPasswordAntiga", "Aluno.2020");
                    Utilizador lido = Utilizador.GetByID(ut.ID);
                    Assert.Equal(Validacao.CalculateSha256("aluno2026", lido.Salt), lido.Password);
                    Assert.True(lido.DataAlteracaoPassword > DateTime.Today.AddDays(-1));
                }
            }
            finally
            {
                ut.Delete();
            }
        }

        /// <summary>J066: the operator's expired PIN at login (frmLogin's PinOperador) is replaced by the new one.</summary>
        [Fact]
        public void PinDoOperadorExpiradoEAlterado()
        {
            TestApp.Start();
            Utilizador ut = NovoUtilizador("Aluno.2020");
            try
            {
                // A PIN made of 7s, with as many digits as the parameters ask for.
                string pin = new string('7', QuabeLor.Business.MioApplication.Params.NumeroAlgarismosPin);
                using (var frm = new frmPinExpirado(GestaoPinTipos.Pin, ut))
                    Ok(frm, "tPinDepois", pin, "tPinRepeticao", pin);
                Utilizador lido = Utilizador.GetByID(ut.ID);
                Assert.Equal(Validacao.CalculateSha256(pin, lido.Salt), lido.Pin);
                Assert.True(lido.DataAlteracaoPin > DateTime.Today.AddDays(-1));
            }
            finally
            {
                ut.Delete();
            }
        }

        /// <summary>J067: an operator sets a new password, checked against the old one and its repetition.</summary>
        [Fact]
        public void OperadorMudaAPassword()
        {
            TestApp.Start();
            Utilizador ut = NovoUtilizador("Gestor.2020");
            var op = new Operador(Sige3AppBase.Database) { usern = ut.Codigo, refUtilizador = ut.ID };
            Assert.True(op.Insert() > 0);
            try
            {
                using (var frm = new frmSetPasswordOperador(ut))
                {
                    // The new password and its repetition differ, so the password must not change.
                    Ok(frm, "txtPassAntiga", "Gestor.2020", "txtPassNova", "Novo.2026", "txtPassNova2", "Outro.2026");
                    Assert.True(Utilizador.GetByID(ut.ID).CheckPassword("Gestor.2020"));

                    // Only the repetition is corrected, so the new password must now be stored.
                    Ok(frm, "txtPassNova2", "Novo.2026");
                    Utilizador lido = Utilizador.GetByID(ut.ID);
                    Assert.True(lido.CheckPassword("Novo.2026"));
                    Assert.False(lido.CheckPassword("Gestor.2020"));
                }
            }
            finally
            {
                op.Purge();
                ut.Delete();
            }
        }
    }
}
