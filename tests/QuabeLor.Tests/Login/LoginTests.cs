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
                Assert.True(MioApplication.AdmLogin("Admin.2026"));
                Assert.False(MioApplication.QuabeLorLogin("Admin.2026"));
            }
            finally
            {
                MioApplication.OnSetPassword -= h;
                if (cp.ID != 0)
                    cp.Purge();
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
