using System;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Servers.Shedules;
using QuabeLor.Stubs.UA;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J124: the scheduled import of the UA users: each user the UA web service reports changed is created (or updated)
    /// with its student number and a card of that number; one without student or staff number is left out.
    /// </summary>
    // Run on its own (see build-and-test.sh): the database must be opened before the first SOAP client.
    [Trait("Rede", "Web")]
    public class ImportUsersUATests
    {
        [Fact]
        public void ImportaOsAlunosAlteradosComOSeuCartao()
        {
            TestApp.Start();
            // the database before the SOAP client: once built, Mono's System.Web takes over the configuration
            Assert.True(QuabeLor.Sige3.Business.Sige3AppBase.Now.Year > 2000);
            var integracoes = MioApplication.SIGE.Params.Integracoes;
            string servidor = integracoes.GURU_UAServer;
            long numero = 700000000 + new Random().Next(99999999);
            using (var ua = new ServicoUtilizadoresUA(Portas.Livre()))
            {
                var aluno = new UtilizadorUA { NumeroAluno = numero, Nome = "Aluna Importada", NomeCartao = "Aluna UA", SerialCartao = "305419896", Vinculos = "FI;REL" };
                var invalido = new UtilizadorUA { Nome = "Sem número" };
                var colaborador0 = new UtilizadorUA { NumeroColaborador = 0, Nome = "Colaborador 0" };
                ua.Utilizadores.Add(colaborador0);
                ua.Utilizadores.Add(aluno);
                ua.Utilizadores.Add(invalido);
                integracoes.GURU_UAServer = ua.Url;
                Utilizador ut = null;
                try
                {
                    new ImportUsersUA().Import();

                    ut = Utilizador.GetByExternalID(aluno.IUPI.ToString());
                    Assert.NotNull(ut);
                    Assert.Equal("Aluna Importada", ut.NomeCompleto);
                    Assert.Equal("Aluna UA", ut.Nome);
                    Assert.Equal(numero, ut.Processo);
                    Assert.Equal(UtilizadorTipos.Aluno, ut.Tipo);
                    Assert.Equal(numero, ut.Cartao.CardNumber);
                    Assert.Equal("78563412", ut.Cartao.Serial);
                    // no PIN from UA: the new user has none
                    Assert.True(string.IsNullOrEmpty(ut.Pin));
                    Assert.Null(Utilizador.GetByExternalID(invalido.IUPI.ToString()));
                    Assert.Null(Utilizador.GetByExternalID(colaborador0.IUPI.ToString()));
                    // her links' groups are made with each link's own kind: FI of students, REL of staff
                    Assert.Equal(UtilizadorGrupoTipos.Aluno, UtilizadorGrupo.GetByExternalID("FI").Tipo);
                    Assert.Equal(UtilizadorGrupoTipos.Funcionarios, UtilizadorGrupo.GetByExternalID("REL").Tipo);
                }
                finally
                {
                    integracoes.GURU_UAServer = servidor;
                    foreach (string vinculo in new[] { "FI", "REL" })
                    {
                        UtilizadorGrupo grupo = UtilizadorGrupo.GetByExternalID(vinculo);
                        if (grupo == null) continue;
                        if (ut != null) UtilizadorGruposList.GetByUtilizadorGrupo(ut.ID, grupo)?.Purge();
                        grupo.Purge();
                    }
                    if (ut != null)
                    {
                        if (ut.Cartao != null) ut.Cartao.Purge();
                        ut.Purge();
                    }
                }
            }
        }
    }
}
