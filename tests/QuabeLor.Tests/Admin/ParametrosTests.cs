/*
 * Tests that drive the Gestor's parameter screens by reflection and check that stored parameters
 * reach the code that reads them. The screen tests open frmParamConfig, select tree nodes through
 * private handlers and fill dialogs in the callbacks given to EcrasGestor.Responder. The other
 * tests insert ConfigParam rows and read them back through Sige3Config.LoadParameters or
 * Sige3Parameters.Load. They share the database at Sige3AppBase.Database, so each test purges the
 * rows it inserts in a finally block, even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.Params;
using QuabeLor.Business.Salas;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Config.Params;
using QuabeLor.SIGE3.Gestor.Schedule;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Admin
{
    /// <summary>
    /// The parameters' configuration (the catalogue's tree and the values kept in corConfigParam) and the scheduler
    /// tasks that open it.
    /// </summary>
    public class ParametrosTests
    {
        /// <summary>
        /// Private instance members only. If a designer field or handler is renamed, GetField or
        /// GetMethod returns null and the test fails with a NullReferenceException rather than an
        /// assertion.
        /// </summary>
        private const BindingFlags Bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Looks the field up on o's runtime type, so a private field declared only in a base class
        /// is not found.
        /// </summary>
        private static object Campo(object o, string nome)
        {
            return o.GetType().GetField(nome, Bf).GetValue(o);
        }

        /// <summary>The parameters' nodes of the configuration's tree.</summary>
        private static IEnumerable<TreeNode> Parametros(Control c)
        {
            // Only the direct children of the tree's top-level nodes are returned, because those
            // are the nodes whose Tag is a ParamRow; nodes nested deeper are skipped.
            return EcrasGestor.Procurar<TreeView>(c).Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>());
        }

        /// <summary>J291: Parameters (a value typed in the configuration is kept in corConfigParam and read by the program).</summary>
        [Fact]
        public void J291_ValorGravadoELidoPelosParametros()
        {
            // The same key names the tree node (ParamRow.Chave) and the stored row, and is read
            // back as Gestor.HorarioInicio.
            const string chave = "Sige3Parameters.Gestor.HorarioInicio";
            TestApp.ComJanelas(() =>
            {
                Assert.NotNull(MenuGestor.GetEntrada("~Config.Params.frmParamConfig.Run"));
                using (var frm = new frmParamConfig())
                {
                    // Init is called on the designer field before the form is shown.
                    var uc = (ucParamConfig)Campo(frm, "ucParamConfig1");
                    uc.Init();
                    frm.Show();
                    // Single throws if the key is missing from the tree or listed twice.
                    var no = Parametros(uc).Single(n => ((ParamRow)n.Tag).Chave == chave);
                    // Calls the node-selection handler directly, as a click would, before the
                    // values control ucAppParams1 is read.
                    typeof(ucParamConfig).GetMethod("TreeNodeSelected", Bf).Invoke(uc, new object[] { no });
                    var valores = Campo(uc, "ucAppParams1");
                    // For DataTypes.TextPassword the value column shows "*" instead of the value
                    // "7".
                    Assert.Equal("*", typeof(ucAppParams).GetMethod("FormatValueCol", Bf).Invoke(valores, new object[] { DataTypes.TextPassword, "7" }));
                    // A menu item tagged ActionType.Insert runs the insert action. The callback
                    // ignores every form but frmAppParam, picks the first application, types "7"
                    // and presses OK.
                    EcrasGestor.Responder(() => typeof(ucAppParams).GetMethod("Execute", Bf).Invoke(valores, new object[] { new ToolStripMenuItem { Tag = ActionType.Insert }, null }), f =>
                    {
                        if (!(f is frmAppParam)) return;
                        ((ComboBox)Campo(f, "cbAplicacao")).SelectedIndex = 0;
                        ((TextBox)Campo(f, "tbValor")).Text = "7";
                        typeof(frmAppParam).GetMethod("btnOk_Click", Bf).Invoke(f, new object[] { null, EventArgs.Empty });
                    });
                    // A gatekeeping parameter is given the gatekeeping application.
                    var portaria = new QuabeLor.Business.Config.Aplicacoes.Aplicacao(Sige3AppBase.Database) { Nome = "Portaria " + Guid.NewGuid().ToString("N").Substring(0, 6), Tipo = (int)QuabeLor.Types.Enums2.AplicacaoTipos.Porteiro };
                    // The random six-hex-digit suffix keeps the name unique between runs, and
                    // Insert must return a positive value.
                    Assert.True(portaria.Insert() > 0);
                    try
                    {
                        // After a gatekeeping parameter is selected, the static Aplicacao must be
                        // of type Porteiro. Null is mapped to -1 so the assertion fails on a value
                        // instead of throwing.
                        typeof(ucParamConfig).GetMethod("TreeNodeSelected", Bf).Invoke(uc, new object[] { Parametros(uc).Single(n => ((ParamRow)n.Tag).Chave == "Sige3Parameters.Porteiro.PorteiroLocalManual") });
                        var aplicacao = (QuabeLor.Business.Config.Aplicacoes.Aplicacao)typeof(ucParamConfig).GetProperty("Aplicacao", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                        Assert.Equal((int)QuabeLor.Types.Enums2.AplicacaoTipos.Porteiro, aplicacao == null ? -1 : aplicacao.Tipo);
                    }
                    finally { portaria.Purge(); }
                }
                // The row saved by OK is read by key after the form is disposed, and it is purged
                // even if an assertion fails.
                var gravado = ConfigParamList.GetByChave(chave);
                try
                {
                    Assert.Equal("7", gravado.Valor);
                    // The stored text "7" must come back parsed as the integer 7.
                    Assert.Equal(7, Sige3Config.LoadParameters(Sige3AppBase.Database).Gestor.HorarioInicio);
                }
                finally { gravado.Purge(); }
            });
        }

        /// <summary>A stored accounting parameter reaches the code that reads it as MioContabilidadeParameters (slips, top-ups, pre-enrolment sale).</summary>
        [Fact]
        public void ParametroDeContabilidadeGravadoChegaAQuemOLe()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            // The row is inserted directly, without the form; the text "True" must be read as the
            // bool true.
            var gravado = new ConfigParam(Sige3AppBase.Database) { Chave = "Sige3Parameters.Contabilidade.ModosPagamentoActivos", Valor = "True" };
            Assert.True(gravado.Insert() > 0);
            try
            {
                QuabeLor.Applications.Configs.StandartParametersClass.MioContabilidadeParameters lidos = Sige3Config.LoadParameters(Sige3AppBase.Database).Contabilidade;
                Assert.True(lidos.ModosPagamentoActivos);
            }
            finally { gravado.Purge(); }
        }

        /// <summary>A value kept for another application (on every posto) is not read by this program.</summary>
        [Fact]
        public void ValorDeOutraAplicacaoNaoELidoPorEsta()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var lidos = new Sige3Parameters();
            lidos.Load();
            int antes = lidos.Gestor.HorarioInicio;
            // The application id is 0 when no application is known. The row is stored under that
            // id plus 1000, so with id 5 it goes to 1005, another application's id.
            long app = Sige3AppBase.Info.Application == null ? 0 : Sige3AppBase.Info.Application.ID;
            // antes + 7 differs from the current value, so any change after Load would show the
            // foreign row was read.
            var gravado = new ConfigParam(Sige3AppBase.Database) { Chave = "Sige3Parameters.Gestor.HorarioInicio", Valor = (antes + 7).ToString(), refApp = app + 1000 };
            Assert.True(gravado.Insert() > 0);
            try
            {
                lidos = new Sige3Parameters();
                lidos.Load();
                Assert.Equal(antes, lidos.Gestor.HorarioInicio);
            }
            finally { gravado.Purge(); }
        }

        /// <summary>A security value kept for another operator is not read by this one.</summary>
        [Fact]
        public void SegurancaDeOutroOperadorNaoELidaPorEste()
        {
            // Built in memory only, with no database; the entry is kept for operator 5.
            var lista = new QuabeLor.Applications.Configs.MioAppSecuritys(300000);
            lista.Add("Chave", null, new QuabeLor.Applications.Infos.OperatorBase { ID = 5 }, "false");
            // The same key asked for by operator 7 gives null, and only operator 5 gets "false".
            Assert.Null(lista.Get("Chave", null, null, new QuabeLor.Applications.Infos.OperatorBase { ID = 7 }));
            Assert.Equal("false", lista.Get("Chave", null, null, new QuabeLor.Applications.Infos.OperatorBase { ID = 5 }).AsString);
        }

        /// <summary>J302: Scheduler tasks (a task's parameters open in the configuration, only those its process names).</summary>
        [Fact]
        public void J302_TarefaAbreOsSeusParametros()
        {
            TestApp.ComJanelas(() =>
            {
                Assert.NotNull(MenuGestor.GetEntrada("~Schedule.lvScheduleTask.ShowAll"));
                // Built in memory and never inserted; only its key matters to ShowParameters.
                var tarefa = new ScheduleTasks(Sige3AppBase.Database) { Chave = "ImportacaoE360" };
                string[] chaves = null;
                object ok = null;
                // The callback records the keys in the tree of the frmParamConfig that
                // ShowParameters opens; ok receives the method's boxed return value.
                EcrasGestor.Responder(() => ok = typeof(lvScheduleTask).GetMethod("ShowParameters", Bf).Invoke(new lvScheduleTask(), new object[] { tarefa }),
                    f => { if (f is frmParamConfig) chaves = Parametros(f).Select(n => ((ParamRow)n.Tag).Chave).ToArray(); });
                Assert.Equal(true, ok);
                // Exactly five keys belong to this task, one of them the E360 URL.
                Assert.Equal(5, chaves.Length);
                Assert.Contains("Sige3Parameters.Integracoes.UrlE360", chaves);
            });
        }
    }
}
