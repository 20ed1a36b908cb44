using System;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.APIID;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J072: APIAD REST user import: the directory's pages of changed users (read until an empty page) become users,
    /// found again by process number, with a group for their category.
    /// </summary>
    [Trait("Rede", "Web")]
    public class ApiadTests
    {
        [Fact]
        public void PagedDirectoryUsersBecomeUsersWithTheirCategoryGroup()
        {
            TestApp.Start();
            long login = 500000 + DateTime.Now.Ticks % 99999;
            string categoria = "Investigador " + login;
            using (var api = new LocalHttp((r, corpo) => r.QueryString["page"] != "1" ? "{\"data\":[],\"meta\":{}}" :
                "{\"data\":[{\"id\":\"ad" + login + "\",\"login\":\"" + login + "\",\"email\":\"rita@escola.example\",\"tipo\":\"Docente\",\"nomeCompleto\":\"Rita Maria Costa\",\"primeiroNome\":\"Rita\",\"ultimoNome\":\"Costa\",\"categoria\":\"" + categoria + "\"}],\"meta\":{\"total\":\"1\"}}"))
            {
                var p = MioApplication.SIGE.Params.Integracoes;
                p.APIADServer = api.Url + "users";
                p.APIADAutoriation = "Bearer chave-de-teste";
                p.APIADBaseUtilizadores = "ou=pessoas";
                new SyncAPIAD().SyncDalviro();

                Utilizador u = Utilizador.GetByProcessoTipo(login, 0);
                Assert.Equal("Rita Costa", u.Nome);
                Assert.Equal("Rita Maria Costa", u.NomeCompleto);
                Assert.Equal(UtilizadorTipos.Professor, u.Tipo);
                Assert.Equal("ad" + login, u.ExternalID);
                Assert.Contains(u.Grupos, g => g.Nome == categoria);
                Assert.Equal("Bearer chave-de-teste", api.Cabecalhos[0]["Authorization"]);
                Assert.Contains("basedn=ou%3dpessoas", api.Pedidos[0], StringComparison.OrdinalIgnoreCase);
                Assert.Equal(2, api.Pedidos.Count);
            }
        }
    }
}
