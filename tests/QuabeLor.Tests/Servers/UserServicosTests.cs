using System;
using System.Configuration;
using System.Linq;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.IXLAVAN;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J126: the scheduler's SelectFromIXLAVAN task: the ixlavan services list (SOAP, answered by its stand-in,
    /// stubs/IXLAVAN, at the proxy's URL setting) is grouped by employee, and the user with that process number gets the
    /// access rule named as each service, once; a service no rule is named after makes none.
    /// </summary>
    // Run on its own (see build-and-test.sh): the database must be opened before the first SOAP client.
    [Trait("Rede", "Web")]
    public class UserServicosTests
    {
        [Fact]
        public void ServicosDoFuncionarioSaoAsSuasRegrasDeAcesso()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            int n = 600000 + (int)(DateTime.Now.Ticks % 99999);
            var ana = new Utilizador(db) { Nome = "Ana Lavandaria", Processo = n, Tipo = UtilizadorTipos.Funcionario };
            var rui = new Utilizador(db) { Nome = "Rui Cantina", Processo = n + 1, Tipo = UtilizadorTipos.Funcionario };
            ana.Insert();
            rui.Insert();
            new AcessoRegra(db) { Nome = "Cantina " + n }.Insert();
            DateTime agora = Sige3AppBase.Now;
            var tarefa = new ScheduleTasks(db) { Nome = "IXLAVAN", Chave = "SelectFromIXLAVAN", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            var settings = (ApplicationSettingsBase)typeof(Agenda).Assembly.GetType("QuabeLor.Servers.Properties.Settings").GetProperty("Default").GetValue(null);
            using (var ixlavan = new ServicoIXLAVAN(Portas.Livre()))
            {
                ixlavan.Servicos.Add(new ServicoFuncionario { employeeNumber = n, serviceName = "Lavandaria " + n, serviceID = 11 });
                ixlavan.Servicos.Add(new ServicoFuncionario { employeeNumber = n + 1, serviceName = "Cantina " + n, serviceID = 12 });
                ixlavan.Servicos.Add(new ServicoFuncionario { employeeNumber = n, serviceName = "Cantina " + n, serviceID = 12 });
                ixlavan.Servicos.Add(new ServicoFuncionario { employeeNumber = n + 2, serviceName = "Cantina " + n, serviceID = 12 });
                settings["QuabeLor_Servers_pt_ixlavan_ghws_Service"] = ixlavan.Url;
                try
                {
                    // two runs: the second finds the rules given
                    for (int i = 0; i < 2; i++)
                    {
                        SchedulePeriodicity p = SchedulePeriodicityList.GetByTask(tarefa.ID)[0];
                        p.LastRun = agora.AddMinutes(-10);
                        p.Update();
                        new Agenda().Correr();
                        Assert.True(tarefa.Select(tarefa.ID));
                        Assert.Equal("OK", tarefa.Message);
                    }
                }
                finally
                {
                    periodo.Purge();
                    tarefa.Purge();
                }
            }

            string[] regras(Utilizador u) => AcessoRegraUtilizadorList.GetByUser(u).Select(a => AcessoRegra.GetByID(db, a.refAcessoRegra).Nome).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { "Cantina " + n }, regras(ana));
            Assert.Equal(new[] { "Cantina " + n }, regras(rui));
            Assert.DoesNotContain(AcessoRegraList.SelectAll(db), r => r.Nome == "Lavandaria " + n);
        }
    }
}
