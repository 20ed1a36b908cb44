using System;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Utilizadores.PIN;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Utils;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>
    /// J065: The operator's login (MioApplication.Login, as 008's frmLogin calls it) against the operator seeded in db/.
    /// </summary>
    public class LoginTests
    {
        [Fact]
        public void SeededOperatorIsRefusedWithAWrongPasswordAndEntersWithTheRightOne()
        {
            TestApp.Start();
            Utilizador ut = Utilizador.GetByCodigo("gestor");
            Assert.NotNull(ut);
            MioApplicationBase.Info.Operator = new QuabeLor.Applications.Infos.OperatorBase();

            Assert.False(MioApplication.Login(ut, "gestor.2026"));
            Assert.Equal(0, MioApplicationBase.Info.Operator.ID);

            Assert.True(MioApplication.Login(ut, "Gestor.2026"));
            Assert.Equal(ut.Operador.ID, MioApplicationBase.Info.Operator.ID);
            Assert.Equal(ut.ID, MioApplication.Operador.Utilizador.ID);
        }

        /// <summary>As the Gestor's login (frmLogin) answers it, the request opens the set-password form, which tells
        /// a user's minimum length (its {X}: 9) and saves the password typed.</summary>
        [Fact]
        public void UserWithoutPasswordIsSentToSetItAndDoesNotEnter()
        {
            TestApp.Start();
            var ut = new Utilizador(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Sem password" };
            Assert.True(ut.Insert() > 0);
            Utilizador pedido = null;
            string aviso = null;
            Action<Utilizador> h = u => { pedido = u; frmPasswordSet.Run(u); };
            MioApplication.OnSetPassword += h;
            try
            {
                Ecras.Correr(() => Assert.False(MioApplication.Login(ut, "")), Definir(t => aviso = t, "Nova2026x"));
                Assert.Same(ut, pedido);
                Assert.Equal("Defina a sua nova password. A password deve ter no mínimo 9 caracteres.", aviso);
                Assert.True(MioApplication.Login(ut, "Nova2026x", true));
            }
            finally
            {
                MioApplication.OnSetPassword -= h;
                ut.Delete();
            }
        }

        /// <summary>The set-password form's step: reads its text, types the password twice and confirms it.</summary>
        static Ecras.Passo Definir(Action<string> aviso, string password)
        {
            return Ecras.Em<frmPasswordSet>(f =>
            {
                aviso(Ecras.Campo<Control>(f, "cLabel4").Text);
                Ecras.Campo<Control>(f, "tPinDepois").Text = password;
                Ecras.Campo<Control>(f, "tPinRepeticao").Text = password;
                Ecras.Campo<Button>(f, "btnOk").PerformClick();
            });
        }

        [Fact]
        public void UserWhoIsNotAnOperatorEntersOnlyWhereNoOperatorIsNeeded()
        {
            TestApp.Start();
            var ut = new Utilizador(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Aluno" };
            ut.Salt = Validacao.GenerateSalt();
            ut.Password = Validacao.CalculateSha256("Aluno.2026", ut.Salt);
            Assert.True(ut.Insert() > 0);
            try
            {
                Assert.False(MioApplication.Login(ut, "Aluno.2026"));
                Assert.True(MioApplication.Login(ut, "Aluno.2026", true));
            }
            finally
            {
                ut.Delete();
            }
        }

        /// <summary>The admin's set-password form (frmLogin's answer to the request) tells the admin's minimum length (its
        /// {X}: 13) and keeps the password typed in MIOSA.</summary>
        [Fact]
        public void AdminIsAskedToSetItsPasswordAndThenEntersOnlyWithIt()
        {
            TestApp.Start();
            bool pedido = false;
            string aviso = null;
            Action<Utilizador> h = u => { pedido = u == null; frmPasswordSet.RunAdmin(); };
            MioApplication.OnSetPassword += h;
            try
            {
                Ecras.Correr(() => Assert.False(MioApplication.AdmLogin("Admin.2026.12")), Definir(t => aviso = t, "Admin.2026.12"));
                Assert.True(pedido);
                Assert.Equal("Defina a sua nova password. A password deve ter no mínimo 13 caracteres.", aviso);

                Assert.False(MioApplication.AdmLogin("admin.2026.12"));
                Assert.False(Sige3AppBase.Info.Operator.IsAdmin);
                Assert.True(MioApplication.AdmLogin("Admin.2026.12"));
                Assert.False(MioApplication.QuabeLorLogin("Admin.2026.12"));

                // in session, the administrator's operator (no record, no user), as the screens read it: the incidents
                // (J188, the menu's entry with its filter of the school year's incidents) list this year's incident
                Assert.True(MioApplication.Operador.IsAdmin);
                Assert.Null(MioApplication.Operador.Utilizador);
                Assert.True(Sige3AppBase.Info.Operator.IsAdmin);
                var o = new QuabeLor.Business.Ocorrencias.Ocorrencia(Sige3AppBase.Database) { Local = "Recreio", Descricao = "Ocorrência " + Guid.NewGuid().ToString("N").Substring(0, 8), DataRegisto = DateTime.Now, refAnolectivo = QuabeLor.Business.NotasFaltas.AnoLectivo.GetActivo().ID };
                Assert.True(o.Insert() > 0);
                try
                {
                    var linhas = QuabeLor.Tests.Produtos.EcrasGestor.Listar<QuabeLor.SIGE3.Gestor.Ocorrencias.lvOcorrencia>(() => QuabeLor.SIGE3.Gestor.Ocorrencias.lvOcorrencia.ShowAll());
                    Assert.Contains(linhas, x => ((QuabeLor.Business.Ocorrencias.Ocorrencia)x).ID == o.ID);
                }
                finally { o.Purge(); }
            }
            finally
            {
                MioApplication.OnSetPassword -= h;
                MioApplicationBase.Info.Operator = new QuabeLor.Applications.Infos.OperatorBase();
                ConfigParamList.GetByChave("MIOSA")?.Purge();
            }
        }

        /// <summary>The operator that the login puts in session is the administrator or the supplier's entry by its login
        /// (usern), as its record is, not by its user's name: an operator whose user is named "Admin" is neither.</summary>
        [Fact]
        public void OperatorInSessionIsAdminByItsLoginNotByItsUsersName()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            System.Func<string, string, QuabeLor.Business.Config.Operadores.Operador> operador = (nome, login) =>
            {
                var ut = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = nome, NomeCompleto = nome };
                ut.Salt = Validacao.GenerateSalt();
                ut.Password = Validacao.CalculateSha256("Operador.2026", ut.Salt);
                Assert.True(ut.Insert() > 0);
                var op = new QuabeLor.Business.Config.Operadores.Operador(db) { usern = login, refUtilizador = ut.ID };
                Assert.True(op.Insert() > 0);
                return op;
            };
            var comum = operador("Admin", "op" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var admin = operador("Administrador", "admin");
            try
            {
                Assert.True(MioApplication.Login(Utilizador.GetByID(comum.refUtilizador), "Operador.2026"));
                Assert.Equal("Admin", MioApplicationBase.Info.Operator.Nome);
                Assert.False(MioApplicationBase.Info.Operator.IsAdmin);
                Assert.False(Sige3AppBase.Info.Operator.IsAdmin);

                Assert.True(MioApplication.Login(Utilizador.GetByID(admin.refUtilizador), "Operador.2026"));
                Assert.True(MioApplicationBase.Info.Operator.IsAdmin);
                Assert.False(MioApplicationBase.Info.Operator.IsQuabeLor);
                Assert.True(Sige3AppBase.Info.Operator.IsAdmin);
            }
            finally
            {
                MioApplicationBase.Info.Operator = new QuabeLor.Applications.Infos.OperatorBase();
                foreach (var op in new[] { comum, admin })
                {
                    Utilizador.GetByID(op.refUtilizador).Purge();
                    op.Purge();
                }
            }
        }

        /// <summary>J175: the posto's RF reader (Postos > Hardware), opened by the program's start (Hardware.Start), gives the
        /// login (frmLogin connects as below) the swiped card's user.</summary>
        [Fact]
        [Trait("Rede", "Serie")]
        public void CardSwipedAtThePostosReaderReachesTheLoginWithItsUser()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string serial = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var ut = new Utilizador(db) { Codigo = serial, Nome = "Cartao RF" };
            ut.Insert();
            var cartao = new QuabeLor.Business.Cartoes.Cartao(db) { CardNumber = QuabeLor.Business.Cartoes.CartaoList.DefaultCardNumber(), Serial = serial, refUtilizador = ut.ID };
            cartao.Insert();
            var perifericos = MioApplicationBase.Hardware;
            var lido = new System.Threading.Tasks.TaskCompletionSource<QuabeLor.Business.Cartoes.ConnectCardResponse>();
            QuabeLor.Business.Cartoes.ConnectCardResponse.EventResponse login = r => lido.TrySetResult(r);
            using (var leitor = new QuabeLor.Stubs.Leitor.LeitorRF())
            {
                var rf = new QuabeLor.Business.Config.RedeSIGE.Postos.PostoHardware(db) { refPosto = TestApp.PostoDestaMaquina().ID, Tipo = (int)QuabeLor.Hardware.HardwareTipos.CardReader_RF2, Porta = leitor.Porta };
                rf.Insert();
                try
                {
                    perifericos.GetType().GetMethod("Start", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(perifericos, null);
                    Sige3AppBase.Instance.CardReadersConnect(login);
                    leitor.Passar(serial);
                    Assert.True(lido.Task.Wait(10000));
                    Assert.Equal(ut.ID, lido.Task.Result.Utilizador.ID);
                }
                finally
                {
                    Sige3AppBase.Instance.CardReadersDisConnect(login);
                    perifericos.GetType().GetMethod("Stop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(perifericos, null);
                    perifericos.Clear();
                    rf.Purge(); cartao.Purge(); ut.Purge();
                }
            }
        }

        /// <summary>J175: noise longer than the posto's RF reader's buffer (4096 bytes) before a card: the reader goes on
        /// and reads that card, once, with no empty read before it.</summary>
        [Fact]
        [Trait("Rede", "Serie")]
        public void PostosReaderReadsTheCardAfterNoiseLongerThanItsBuffer()
        {
            using (var leitor = new QuabeLor.Stubs.Leitor.LeitorRF())
            {
                var rf = new QuabeLor.Hardware.CardReaders.RF2(leitor.Porta, false);
                var lidos = new System.Collections.Concurrent.BlockingCollection<string>();
                rf.OnCardReaded += c => lidos.Add(c.Serial);
                rf.Open();
                try
                {
                    leitor.Passar(new string('0', 5000));
                    leitor.Passar("CARTAO0001");
                    string lido;
                    Assert.True(lidos.TryTake(out lido, 10000));
                    Assert.Equal("CARTAO0001", lido);
                    Assert.False(lidos.TryTake(out lido, 500));
                }
                finally
                {
                    rf.Close();
                }
            }
        }

        /// <summary>J060/J175: a posto's reader on a port that does not open (MioApplicationBase.CommError) asks Retry/Cancel;
        /// Cancel goes on without the reader (the device code's Open gets false) and does not stop the Gestor.</summary>
        [Fact]
        public void CancelOnAReadersPortErrorGoesOnWithoutStopping()
        {
            var gestor = (IMioAppForms)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(QuabeLor.SIGE3.Gestor.AppGestor));
            bool repetir = true, parou = false;
            TestApp.ComJanelas(() =>
            {
                Assert.Equal(1, Utilizadores.FichaUtilizadorTabsTests.Respondidas(() => repetir = gestor.ShowError("Erro de hardware Portas COM:/dev/nao-existe", true)));
                parou = MioApplicationBase.Closing;
                MioApplicationBase.Closing = false;
            });
            Assert.False(repetir);
            Assert.False(parou);
        }

        /// <summary>J175: in the Gestor (application 1) a card read reaches the screen's handler (frmLogin's lercartao sets
        /// its text boxes) on the main window's thread: set from the reader's thread, Mono left its caret's timer there and
        /// the Gestor's message loop never slept again.</summary>
        [Fact]
        public void GestorsCardReadReachesTheScreenOnTheWindowsThread()
        {
            var app = typeof(MioApplicationBase).GetField("_app", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var antes = TestApp.Start();
            var gestor = new AppGestor();
            System.Threading.Thread lido = null;
            QuabeLor.Applications.Hard.CardReaders.EventConnect ecra = (s, c) => lido = System.Threading.Thread.CurrentThread;
            using (var janela = new Form())
            {
                Assert.NotEqual(IntPtr.Zero, janela.Handle);
                typeof(MioApplicationBase).GetField("_mainForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(gestor, janela);
                app.SetValue(null, gestor);
                MioApplicationBase.Hardware.CardReaders.Connect(ecra);
                try
                {
                    MioApplicationBase.Hardware.CardReaders.ReadManual("900002");
                    for (int i = 0; i < 1000 && lido == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Assert.Same(System.Threading.Thread.CurrentThread, lido);
                }
                finally
                {
                    MioApplicationBase.Hardware.CardReaders.Disconnect(ecra);
                    app.SetValue(null, antes);
                }
            }
        }

        class AppGestor : AppJanelas { public override int Aplicacao { get { return 1; } } }

        [Fact]
        public void NewPasswordsMeetTheOperatorAndUserRules()
        {
            // The lengths that frmPasswordSet asks for: 13 of the administrator, 9 of a user.
            Assert.True(Validacao.CheckPassComplexityAdmin("Gestor.2026.1"));
            Assert.False(Validacao.CheckPassComplexityAdmin("Gestor.2026"));
            Assert.False(Validacao.CheckPassComplexityAdmin("gestor2026.12"));
            Assert.True(Validacao.CheckPassComplexityNormalUser("gestor202"));
            Assert.False(Validacao.CheckPassComplexityNormalUser("gestor20"));
        }
    }
}
