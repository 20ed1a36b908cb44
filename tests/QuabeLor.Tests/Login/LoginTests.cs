using System;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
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

        [Fact]
        public void UserWithoutPasswordIsSentToSetItAndDoesNotEnter()
        {
            TestApp.Start();
            var ut = new Utilizador(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Sem password" };
            Assert.True(ut.Insert() > 0);
            Utilizador pedido = null;
            Action<Utilizador> h = u => pedido = u;
            MioApplication.OnSetPassword += h;
            try
            {
                Assert.False(MioApplication.Login(ut, ""));
                Assert.Same(ut, pedido);
            }
            finally
            {
                MioApplication.OnSetPassword -= h;
                ut.Delete();
            }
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

        [Fact]
        public void AdminIsAskedToSetItsPasswordAndThenEntersOnlyWithIt()
        {
            TestApp.Start();
            bool pedido = false;
            Action<Utilizador> h = u => pedido = u == null;
            MioApplication.OnSetPassword += h;
            var cp = new ConfigParam(Sige3AppBase.Database) { Chave = "MIOSA" };
            try
            {
                Assert.False(MioApplication.AdmLogin("Admin.2026"));
                Assert.True(pedido);

                cp.Valor = Validacao.CalculateSha256("Admin.2026", "");
                Assert.True(cp.Insert() > 0);
                Assert.False(MioApplication.AdmLogin("admin.2026"));
                Assert.False(Sige3AppBase.Info.Operator.IsAdmin);
                Assert.True(MioApplication.AdmLogin("Admin.2026"));
                Assert.False(MioApplication.QuabeLorLogin("Admin.2026"));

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
                if (cp.ID != 0)
                    cp.Purge();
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

        [Fact]
        public void NewPasswordsMeetTheOperatorAndUserRules()
        {
            Assert.True(Validacao.CheckPassComplexityAdmin("Gestor.2026"));
            Assert.False(Validacao.CheckPassComplexityAdmin("gestor2026"));
            Assert.True(Validacao.CheckPassComplexityNormalUser("gestor2026"));
            Assert.False(Validacao.CheckPassComplexityNormalUser("gestor"));
        }
    }
}
