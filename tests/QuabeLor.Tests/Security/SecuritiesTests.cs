/*
 * Tests the static permission hooks of Securities and the checks built on them. The first two
 * tests save Verificacao and CreateAction, replace them with local lambdas or null, and restore
 * them in finally, because both are static state shared by every test. The last two start TestApp
 * and check that the application's own check reaches Sige3AppBase.CheckSecurity and a ListViewer's
 * commands. Acao is a minimal action that these checks can judge by name alone.
 */
using System.Collections.Generic;
using QuabeLor.Security;
using QuabeLor.Types.Enums;
using SecurityNS;
using Xunit;

namespace QuabeLor.Tests.Security
{
    public class SecuritiesTests
    {
        /// <summary>
        /// Display name and description both echo ActionName, with no inner action and no error, so
        /// any check on an Acao depends only on its name.
        /// </summary>
        class Acao : IProfileAction
        {
            public string ActionName { get; set; }
            public string DisplayName { get { return ActionName; } }
            public string Description { get { return ActionName; } }
            public IAction Action { get { return null; } }
            public bool NoError { get { return true; } }
            public string ErrorMsg() { return ""; }
            public bool CanUpdate() { return true; }
            public bool CanDelete() { return true; }
        }

        [Fact]
        public void APathAsksThePermissionCheckForItsActionName()
        {
            // Each call to the check is recorded here as "type name", so the test can assert
            // exactly what the path asked for and how many times.
            var pedidos = new List<string>();
            var verificacao = Securities.Verificacao;
            var criar = Securities.CreateAction;
            Securities.CreateAction = nome => new Acao { ActionName = nome };
            Securities.Verificacao = (tipo, nome) => { pedidos.Add(tipo + " " + nome); return SecurityResult.NewOk(); };
            try
            {
                // The stub check always answers Ok, so the assert that matters is the next one: a
                // single request, with the action type and the path's last name.
                Assert.True(Securities.CheckSecurity(ActionType.Delete, Securities.QuabeLor.Query.ActionName).Ok);
                Assert.Equal(new[] { "Delete Query" }, pedidos);
                // A nested path builds its action through CreateAction with the leaf's own name,
                // not the full path.
                Assert.Equal("OcorrenciaLista", Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista.ActionName);
                // The same action under two groups is one action; after the operator changes it is built again.
                IProfileAction arvore = Securities.ActionTree;
                Assert.Same(arvore, Securities.QuabeLor.ActionTree);
                Securities.VoltarAOperadorPorDefeito();
                Assert.NotSame(arvore, Securities.ActionTree);
            }
            finally
            {
                Securities.CreateAction = criar;
                Securities.Verificacao = verificacao;
            }
        }

        [Fact]
        public void WithoutAPermissionCheckEveryActionIsDenied()
        {
            var verificacao = Securities.Verificacao;
            var criar = Securities.CreateAction;
            // With both hooks null, a check still returns a result, not-ok and disabled, but
            // building an action throws.
            Securities.Verificacao = null;
            Securities.CreateAction = null;
            try
            {
                SecurityResult r = Securities.CheckSecurity(ActionType.View, "Utilizador");
                Assert.False(r.Ok);
                Assert.True(r.IsDisabled);
                Assert.Throws<System.InvalidOperationException>(() => Securities.Utilizadores.Utilizador);
            }
            finally
            {
                Securities.Verificacao = verificacao;
                Securities.CreateAction = criar;
            }
        }

        [Fact]
        public void AScreensCheckReachesTheApplicationsCheck()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var query = new Acao { ActionName = "Query" };
            // The test application lets its operator see and edit but not delete.
            Assert.True(QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(query));
            Assert.True(QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(ActionType.Alterar, query));
            Assert.False(QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(ActionType.Remover, query));
            // A null action is refused rather than throwing.
            Assert.False(QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(null));
        }

        [Fact]
        public void AListHidesTheCommandsTheOperatorMayNotUse()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            // The test application lets its operator see and edit but not delete.
            var lista = new QuabeLor.Forms.NewForms.ListViewer { Action = new Acao { ActionName = "Query" } };
            // Commands are found by their resource text, so the lookup follows whatever those
            // resources hold.
            var apagar = lista.Commands.Find(c => c.Name == QuabeLor.Strings.CalteviaResources.Apagar);
            var editar = lista.Commands.Find(c => c.Name == QuabeLor.Strings.MioResources.Editar);
            Assert.False(apagar.CheckVisivel(null));
            Assert.True(editar.CheckVisivel(null));
        }
    }
}
