using System;
using QuabeLor.Business;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.SIGARRA;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J087: SIGARRA sync, users' side, the scheduler's SyncSIGARRA task: the SIGARRA pages of people (SOAP, answered
    /// here by its stand-in, stubs/SIGARRA, at the SIGARRAServer parameter) become users with a card of their process
    /// number and their group; a person made inactive has the card put out of use at the next run.
    /// </summary>
    public class SigarraTests
    {
        [Fact]
        public void PeopleOfTheServiceBecomeUsersAndAnInactiveOneLosesItsCard()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            long processo = 800000 + DateTime.Now.Ticks % 99999;
            Assert.Null(Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno));
            DateTime agora = Sige3AppBase.Now;
            var tarefa = new ScheduleTasks(db) { Nome = "SIGARRA", Chave = "SyncSIGARRA", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            using (new ConfiguracaoDoTeste())
            using (var sigarra = new ServicoSIGARRA(Portas.Livre()))
            {
                // a person without a process number is left out, and the others are imported
                sigarra.Pessoas.Add(new PessoaSIGARRA { PROCESSO = "", NOME = "Sem processo", SERIALCARTAO = "4094", CLASSE = "1" });
                var pessoa = new PessoaSIGARRA { PROCESSO = processo.ToString(), NOME = "Miguel Ângelo Rocha", NOMECARTAO = "Miguel Rocha", SERIALCARTAO = "4095", CLASSE = "1", GRUPO = "Engenharia " + processo, SEXO = "M", DATANASCIMENTO = "2003-02-01" };
                sigarra.Pessoas.Add(pessoa);
                // two people of a class code that is no class's ID share the one class made for it
                foreach (long colega in new[] { processo + 1, processo + 2 })
                    sigarra.Pessoas.Add(new PessoaSIGARRA { PROCESSO = colega.ToString(), NOME = "Colega " + colega, SERIALCARTAO = "4096", CLASSE = processo.ToString() });
                var p = MioApplication.SIGE.Params.Integracoes;
                p.SIGARRAServer = sigarra.Url;
                p.SIGARRASincronizaDocumentos = false;
                try
                {
                    new Agenda().Correr();
                    Assert.True(tarefa.Select(tarefa.ID));
                    Assert.Equal("OK", tarefa.Message);

                    Utilizador u = Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno);
                    Assert.Equal("Miguel Rocha", u.Nome);
                    Assert.Equal(Sexos.Masculino, u.Sexo);
                    Assert.Equal(processo, u.Cartao.CardNumber);
                    Assert.Equal("0FFF", u.Cartao.Serial);
                    Assert.Contains(u.Grupos, g => g.Nome == "Engenharia " + processo);
                    Assert.Equal(Utilizador.GetByProcessoTipo(processo + 1, (int)UtilizadorTipos.Outros).refUtilizadorClasse,
                        Utilizador.GetByProcessoTipo(processo + 2, (int)UtilizadorTipos.Outros).refUtilizadorClasse);

                    // made inactive in SIGARRA: the card is put out of use at the task's next run
                    pessoa.ESTADO = "0";
                    pessoa.Alterado = DateTime.Now.AddSeconds(1);
                    SchedulePeriodicity seguinte = SchedulePeriodicityList.GetByTask(tarefa.ID)[0];
                    seguinte.LastRun = agora.AddMinutes(-10);
                    seguinte.Update();
                    new Agenda().Correr();
                    Assert.Equal(CartaoEstados.Inutilizado, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno).Cartao.Estado);
                }
                finally
                {
                    periodo.Purge();
                    tarefa.Purge();
                }
            }
        }
    }
}
