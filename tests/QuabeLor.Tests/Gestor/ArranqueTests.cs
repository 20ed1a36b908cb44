using System;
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
    }
}
