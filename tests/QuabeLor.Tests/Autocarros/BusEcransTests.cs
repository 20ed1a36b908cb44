using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Autocarros.Autocarros;
using QuabeLor.Autocarros.Autocarros.Configuracoes;
using QuabeLor.Autocarros.Paragems;
using QuabeLor.Autocarros.Periodos;
using QuabeLor.Autocarros.Precursos;
using QuabeLor.Autocarros.Voltas;
using QuabeLor.Autocarros.Zonas;
using QuabeLor.Business;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Autocarros
{
    /// <summary>
    /// The bus screens of 012 opened by their entries (ShowAll and their list commands), as the operator sees them:
    /// the rows come from MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class BusEcransTests
    {
        static string Nome(string p)
        {
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The text of column col in the row of item id.</summary>
        static string Celula(ListViewer lv, long id, string col)
        {
            var r = lv.Grid.Rows.Cast<DataGridViewRow>().Single(x => ((QuabeLor.Data.IDBEntityBase)x.DataBoundItem).ID == id);
            return Convert.ToString(r.Cells[col].FormattedValue);
        }

        static void Comando(Viewer v, string nome)
        {
            var item = v.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == nome);
            Ecras.Clicar(v, () => item.PerformClick());
        }

        /// <summary>J309: the buses list shows each bus with its plate and capacity.</summary>
        [Fact]
        public void J309_AutocarrosListadosComMatriculaELotacao()
        {
            TestApp.Start();
            var bus = new BusAutocarro(Sige3AppBase.Database) { Designacao = Nome("Bus"), Matricula = "12-AB-34", Lotacao = 42 };
            Assert.True(bus.Insert() > 0);
            Ecras.Correr(() => lvBusAutocarros.ShowAll(), Ecras.Em<lvBusAutocarros>(lv =>
            {
                Assert.Equal("12-AB-34", Celula(lv, bus.ID, "Matricula"));
                Assert.Equal("42", Celula(lv, bus.ID, "Lotacao"));
                Ecras.Fechar(lv);
            }));
            bus.Purge();
        }

        /// <summary>J310: the buses list's Configuracoes command opens the configuration list with its values.</summary>
        [Fact]
        public void J310_ConfiguracaoAbertaDaListaDeAutocarros()
        {
            TestApp.Start();
            var conf = new BusConfiguracao(Sige3AppBase.Database) { ConfigName = Nome("Cfg"), ConfigValue = "7" };
            Assert.True(conf.Insert() > 0);
            Ecras.Correr(() => lvBusAutocarros.ShowAll(),
                Ecras.Em<lvBusAutocarros>(lv => Comando(lv, MioResources.Configuracoes)),
                Ecras.Em<lvBusConfiguracao>(lv =>
                {
                    Assert.Equal("7", Celula(lv, conf.ID, "ConfigValue"));
                    Ecras.Fechar(lv);
                }),
                Ecras.Em<lvBusAutocarros>(lv => Ecras.Fechar(lv)));
            conf.Purge();
        }
    }
}
