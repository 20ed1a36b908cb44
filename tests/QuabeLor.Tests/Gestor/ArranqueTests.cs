using System;
using System.Linq;
using System.Configuration;
using System.IO;
using System.Net;
using MySqlConnector;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    public class ArranqueTests
    {
        /// <summary>
        /// The .config the Gestor writes when its exe has none: read back, it points at the database and the SIGE
        /// server on this machine.
        /// </summary>
        [Fact]
        public void TheConfigWrittenAtFirstStartReadsBackWithThisMachinesDatabase()
        {
            string ficheiro = Path.GetTempFileName();
            try
            {
                using (var w = new StreamWriter(ficheiro))
                    GestorConfig.CreateAppConfig(w);
                var mapa = new ExeConfigurationFileMap { ExeConfigFilename = ficheiro };
                var s = ConfigurationManager.OpenMappedExeConfiguration(mapa, ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal("127.0.0.1", s["DBserver"].Value);
                Assert.Equal("SIGE3", s["DBdatabase"].Value);
                Assert.Equal("sige", s["DBUserID"].Value);
                Assert.Equal("127.0.0.1", s["SIGEServer"].Value);
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }

        /// <summary>Runs one SQL statement with its values as parameters (@p0, @p1, ...) and returns the first column.</summary>
        private static long Sql(string sql, params object[] valores)
        {
            using (var c = new MySqlConnection(Sige3AppBase.Database.ConnectionString))
            using (var cmd = new MySqlCommand(sql, c))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                c.Open();
                return Convert.ToInt64(cmd.ExecuteScalar() ?? 0L);
            }
        }

        /// <summary>
        /// The terminal check: a computer with no posto of its name gets no posto (start-up then refuses it);
        /// once registered, the Gestor finds its posto.
        /// </summary>
        [Fact]
        public void AnUnregisteredComputerHasNoPostoAndARegisteredOneHasItsOwn()
        {
            string nome = Dns.GetHostName();
            // this computer's own postos are set aside (deleted = 2) for the test and given back after it
            Sql("UPDATE corPosto SET deleted = @p1 WHERE Nome = @p0 AND deleted = @p2", nome, 2, 0);
            try
            {
                Assert.Null(new GestorInfo(null).Computer);

                long id = Sql("INSERT INTO corPosto (Nome, Descricao, IP) VALUES (@p0, @p1, @p2); SELECT LAST_INSERT_ID()", nome, "Teste", "127.0.0.1");
                try
                {
                    var posto = new GestorInfo(null).Computer;
                    Assert.Equal(id, posto.ID);
                    Assert.Equal(nome, posto.Nome);
                }
                finally
                {
                    Sql("DELETE FROM corPosto WHERE PostoID = @p0", id);
                }
            }
            finally
            {
                Sql("UPDATE corPosto SET deleted = @p1 WHERE Nome = @p0 AND deleted = @p2", nome, 0, 2);
            }
        }

        /// <summary>
        /// The connect permission: only a posto on which the Gestor application is registered may connect.
        /// </summary>
        [Fact]
        public void OnlyAPostoWithTheGestorRegisteredMayConnect()
        {
            long posto = Sql("INSERT INTO corPosto (Nome) VALUES (@p0); SELECT LAST_INSERT_ID()", "T" + Guid.NewGuid().ToString("N"));
            long app = Sql("INSERT INTO corAplicacao (Nome, Tipo) VALUES (@p0, @p1); SELECT LAST_INSERT_ID()", "Teste", 1);
            try
            {
                Assert.False(GestorInfo.IsAplicacaoDoPosto(posto, app));
                Sql("INSERT INTO corPostoAplicacao (refAplicacao, refPosto) VALUES (@p0, @p1)", app, posto);
                Assert.True(GestorInfo.IsAplicacaoDoPosto(posto, app));
            }
            finally
            {
                Sql("DELETE FROM corPostoAplicacao WHERE refPosto = @p0", posto);
                Sql("DELETE FROM corAplicacao WHERE AplicacaoID = @p0", app);
                Sql("DELETE FROM corPosto WHERE PostoID = @p0", posto);
            }
        }

        /// <summary>
        /// Each menu item stands under an action of the security tree (the one its screen declares).
        /// </summary>
        [Fact]
        public void EveryMenuItemStandsUnderAnActionOfTheSecurityTree()
        {
            for (int i = 0; i < MenuGestor.Itens.GetLength(0); i++)
            {
                string caminho = MenuGestor.Itens[i, 2];
                if (caminho != null)
                    Assert.Equal(caminho.Substring(caminho.LastIndexOf('.') + 1), MenuGestor.GetActionName(caminho));
            }
            Assert.Throws<ArgumentException>(() => MenuGestor.GetActionName("Sistema.NaoExiste"));
        }

        /// <summary>
        /// No menu entry repeats another's text in its group, and none opens without its parent a screen that the parent
        /// opens with its record (a group's reports J013, an agenda's other canteens, exceptions and meal cancellation
        /// J256/J257, a user's authorised adults J171 and grades J184): the first-commit code reaches them through it. Nor
        /// the agendas' list of the cancellation (lvAgendaAnularRefeicoes: no column, no record), which the agendas'
        /// list with its Anular command is.
        /// </summary>
        [Fact]
        public void NoMenuEntryRepeatsAnotherNorOpensAChildScreenWithoutItsParent()
        {
            var textos = Enumerable.Range(0, MenuGestor.Itens.GetLength(0)).Select(i => MenuGestor.Itens[i, 0] + "/" + MenuGestor.GetTexto(MenuGestor.Itens[i, 1]).ToLower()).ToList();
            Assert.Empty(textos.GroupBy(t => t).Where(g => g.Count() > 1).Select(g => g.Key));
            var filhos = new[] { typeof(QuabeLor.SIGE3.Reports.RelatorioBase.frmRelatorios), typeof(QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios.lvRefeicaoAgendaRefeitorio),
                typeof(QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes.lvRefeicaoAgendaExcepcao), typeof(QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao.frmAgendaAnularRefeicoes),
                typeof(QuabeLor.SIGE3.Gestor.Adultos.lvAdultosAutorizados), typeof(QuabeLor.SIGE3.Gestor.Notas_e_Faltas.lvNotas),
                typeof(QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao.lvAgendaAnularRefeicoes) };
            for (int i = 0; i < MenuGestor.Itens.GetLength(0); i++)
            {
                var entrada = MenuGestor.GetEntrada(MenuGestor.Itens[i, 3]);
                Assert.False(entrada != null && filhos.Contains(entrada.DeclaringType), MenuGestor.Itens[i, 3]);
            }
        }
    }
}
