using System;
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.TORSARIO.SELVIRIAAccounts;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.SELVIRIA;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J088: SELVIRIA accounts import / deactivate, the scheduler's ImportSELVIRIAAccounts task, from the accounts API
    /// (its stand-in, stubs/SELVIRIA, at the SELVIRIA parameters): an active student account becomes a user with its
    /// card and its organic unit's group, staff accounts of one unit share its group; the same account made inactive has
    /// its card blocked at the next run.
    /// </summary>
    [Trait("Rede", "Web")]
    public class SelviriaTests
    {
        [Fact]
        public void ActiveAccountIsImportedAndInactiveOneHasItsCardBlocked()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // n lies between 100000 and 199998 and makes each UID, group name and card number of
            // this run distinct.
            long n = 100000 + DateTime.Now.Ticks % 99999;
            DateTime agora = Sige3AppBase.Now;
            // id_mifare is n*7 in decimal; the card serial checked below is the same number in
            // hexadecimal.
            var conta = new ContaSELVIRIA
            {
                uid = "sv" + n, branch = "student", documents = new DocumentosSELVIRIA { cc = "CC" + n, nif = "501234567" }, employee_number = n.ToString(), gender = "female",
                birthday = "2004-05-06", postal_code = "3000-456", location = "Coimbra", full_name = "Inês Duarte", email = "ines@uni.example", id_mifare = (n * 7).ToString(),
                updated_date = agora.ToString("yyyy-MM-dd HH:mm:ss"), organic_units = new List<UnidadeOrganicaSELVIRIA> { new UnidadeOrganicaSELVIRIA { id = "U" + n, description = "Núcleo " + n } }
            };
            // The student's UID is not known yet, so every field checked later comes from this
            // import.
            Assert.Null(Utilizador.GetByExternalID("sv" + n));
            var tarefa = new ScheduleTasks(db) { Nome = "SELVIRIA", Chave = "ImportSELVIRIAAccounts", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            // Every 5 minutes, last run 10 minutes ago, so the period has elapsed when Correr
            // looks at it.
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            using (new ConfiguracaoDoTeste())
            using (var selviria = new ServicoSELVIRIA(Portas.Livre()) { ApiKey = "k1" })
            {
                // This same conta object is changed later, and the test then expects its card
                // blocked.
                selviria.Contas.Add(conta);
                // two staff (rh) accounts of one unit
                foreach (string uid in new[] { "rh" + n, "rk" + n })
                    selviria.Contas.Add(new ContaSELVIRIA { uid = uid, branch = "rh", full_name = "Staff " + uid, updated_date = conta.updated_date,
                        organic_units = new List<UnidadeOrganicaSELVIRIA> { new UnidadeOrganicaSELVIRIA { id = "R" + n, description = "Serviços " + n } } });
                MioApplication.SIGE.Params.Integracoes.ImportSELVIRIAAccountsUrl = selviria.Url;
                MioApplication.SIGE.Params.Integracoes.ImportSELVIRIAAccountsApiKey = "k1";
                try
                {
                    new Agenda().Correr();
                    // Reloads the task from the database, to read the Message the run wrote.
                    Assert.True(tarefa.Select(tarefa.ID));
                    Assert.Equal("OK", tarefa.Message);

                    Utilizador u = Utilizador.GetByExternalID("sv" + n);
                    Assert.Equal("Inês Duarte", u.Nome);
                    Assert.Equal(n, u.Processo);
                    Assert.Equal("CC" + n, u.BI);
                    // The postal code 3000-456 is split into its two parts.
                    Assert.Equal("3000|456", u.CodigoPostal + "|" + u.CodigoPostalExtencao);
                    Assert.Equal(Sexos.Feminino, u.Sexo);
                    Assert.Contains(u.Grupos, g => g.Nome == "Núcleo " + n && g.Tipo == UtilizadorGrupoTipos.GabinetesNucleosEstudantes);
                    // Uppercase hex of n*7, left-padded with '0' to an even length. E.g. n=100000
                    // gives 700000 = AAE60, five digits, so (5+1)/2*2 = 6 and the serial is
                    // 0AAE60.
                    Assert.Equal((n * 7).ToString("X").PadLeft(((n * 7).ToString("X").Length + 1) / 2 * 2, '0'), u.Cartao.Serial);
                    // the staff share their unit's one group of departments, and the staff class
                    Utilizador rh = Utilizador.GetByExternalID("rh" + n), rk = Utilizador.GetByExternalID("rk" + n);
                    // Single with a predicate fails unless rh has exactly one group with that
                    // name.
                    var grupo = Assert.Single(rh.Grupos, g => g.Nome == "Serviços " + n);
                    Assert.Equal(UtilizadorGrupoTipos.GabinetesDepartamentos, grupo.Tipo);
                    // The same group ID on rk proves both staff share one group instead of one
                    // each.
                    Assert.Equal(grupo.ID, Assert.Single(rk.Grupos, g => g.Nome == "Serviços " + n).ID);
                    Assert.Equal(QuabeLor.Strings.MioResources.Funcionario, rh.UtilizadorClasse.Nome);
                    Assert.Equal(rh.refUtilizadorClasse, rk.refUtilizadorClasse);

                    // the account made inactive: its card is blocked at the task's next run
                    conta.state = "inactive";
                    // Both LastRun values are set back as at the start, so the next Correr runs
                    // the task again.
                    tarefa.LastRun = agora.AddDays(-1);
                    tarefa.Update();
                    // The periodicity is read back from the database before it is changed.
                    SchedulePeriodicity seguinte = SchedulePeriodicityList.GetByTask(tarefa.ID)[0];
                    seguinte.LastRun = agora.AddMinutes(-10);
                    seguinte.Update();
                    new Agenda().Correr();
                    // The user is read again, so the card state comes from the database.
                    Assert.Equal(CartaoEstados.Bloqueado, Utilizador.GetByExternalID("sv" + n).Cartao.Estado);

                    // the by-UID import imports its account (it sends no dates: 0001-01-01)
                    selviria.Contas.Add(new ContaSELVIRIA { uid = "su" + n, branch = "student", full_name = "Rita Sousa", updated_date = "0001-01-01 00:00:00" });
                    // Called with URL, key and UID directly, not through the scheduler; it returns
                    // true when it succeeds.
                    Assert.True(SELVIRIAAccounts.ImportSELVIRIAAccountsByUID(selviria.Url, "k1", "su" + n));
                    Assert.Equal("Rita Sousa", Utilizador.GetByExternalID("su" + n).Nome);
                }
                finally
                {
                    // The periodicity, which refers to the task, is purged before the task.
                    periodo.Purge();
                    tarefa.Purge();
                }
            }
        }
    }
}
