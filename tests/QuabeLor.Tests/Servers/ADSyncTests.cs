using System;
using System.Diagnostics;
using System.IO;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Tests.Schedule;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J123: the directory sync (ESEL mapping). Its pass over the stored users leaves a user of no directory domain
    /// active and logs its counts on the task; run against a domain's directory (slapd, below), it brings in and
    /// deactivates the domain's users.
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

        /// <summary>
        /// J123: run by the scheduler (SincronizacaoAD) against a domain's directory (Debian's slapd with AD's user
        /// schema, stubs/LDAP): its user becomes a pupil of the domain with a card of its process number (ESEL mapping),
        /// and a user of the domain no longer in the directory is made inactive.
        /// </summary>
        [Fact]
        public void UtilizadorDoDirectorioEntraEOQueSaiuFicaInactivo()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            long processo = 510000 + DateTime.Now.Ticks % 89999;
            string pasta = Path.Combine(Path.GetTempPath(), "ldap_" + processo);
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "u.ldif"), "dn: cn=Rita Sousa,dc=escola,dc=example\nobjectClass: user\ncn: Rita Sousa\nsn: Sousa\n"
                + "name: Rita Maria Sousa\ndisplayName: Rita Sousa\nsAMAccountName: rsousa\ndescription: Estudante da PRIVIVEL\n"
                + "extensionAttribute14: " + processo + "\nextensionAttribute4: A" + processo + "\n");
            int porta = Portas.Livre();
            Process.Start("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/LDAP/slapd.sh") + " " + pasta + " " + porta + " " + Path.Combine(pasta, "u.ldif")).WaitForExit();
            var dominio = new Dominio(db) { Nome = "Escola", Dominio = "LDAP://127.0.0.1:" + porta, Caminho = "dc=escola,dc=example", Username = "cn=admin,dc=escola,dc=example", Pass = "sige" };
            dominio.Insert();
            var saiu = new Utilizador(db) { Nome = "Saiu do AD", Processo = processo + 1, Estado = UtilizadorEstados.Activo };
            saiu.Insert();
            saiu.Custom.refDominio = dominio.ID;
            saiu.Custom.Insert();
            string sysid = Licenca.SYSID;
            Licenca.SYSID = "QUABELORS";
            Utilizador rita = null;
            try
            {
                Assert.Equal("OK", TarefaAgendada.Correr("SincronizacaoAD"));

                rita = Utilizador.GetByExternalID(processo.ToString());
                Assert.Equal("Rita Sousa|Rita Maria Sousa|rsousa|A" + processo, rita.Nome + "|" + rita.NomeCompleto + "|" + rita.WindowsUserName + "|" + rita.Codigo);
                Assert.Equal(UtilizadorTipos.Aluno, rita.Tipo);
                Assert.Equal(dominio.ID, rita.Custom.refDominio);
                Assert.Equal(processo, rita.Cartao.CardNumber);
                Assert.Equal(UtilizadorEstados.Inactivo, Utilizador.GetByID(saiu.ID).Estado);
            }
            finally
            {
                Licenca.SYSID = sysid;
                Process.Start("bash", "-c \"kill $(cat " + pasta + "/slapd.pid)\"").WaitForExit();
                Directory.Delete(pasta, true);
                dominio.Purge();
                saiu.Custom.Purge();
                saiu.Purge();
                rita = rita ?? Utilizador.GetByExternalID(processo.ToString());
                if (rita != null)
                {
                    rita.Cartao.Purge();
                    rita.Custom.Purge();
                    rita.Purge();
                }
            }
        }
    }
}
