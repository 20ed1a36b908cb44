using System;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J123: the directory sync's pass over the stored users (ESEL mapping): a user of no directory domain stays active,
    /// and the pass logs its counts on the task. No directory server is reachable here, so no user of a domain is tried.
    /// </summary>
    public class ADSyncTests
    {
        [Fact]
        public void UtilizadorForaDoADFicaActivoEAPassagemFicaRegistada()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string chave = "AD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var tarefa = new ScheduleTasks(db) { Nome = chave, Chave = chave, Ativo = true };
            tarefa.Insert();
            var ut = new Utilizador(db) { Codigo = chave, Nome = "Fora do AD", Estado = UtilizadorEstados.Activo };
            ut.Insert();
            try
            {
                Assert.True(new ADESEL(null, null).DesativaUtilizadoresApagadosLDAP(tarefa));
                Assert.Equal(UtilizadorEstados.Activo, Utilizador.GetByID(ut.ID).Estado);
                ScheduleLog log = Assert.Single(ScheduleLogList.GetByTaskOrderByDataDesc(tarefa));
                Assert.StartsWith("Utilizadores Encontrados: 0 Não encontrados: 0 Não pertencem a AD: ", log.Mensagem);
                log.Purge();
            }
            finally
            {
                ut.Purge();
                tarefa.Purge();
            }
        }
    }
}
