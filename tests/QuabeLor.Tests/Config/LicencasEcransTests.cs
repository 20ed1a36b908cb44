using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Gestor.Config.Licencas;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Produtos;
using Quabelor.Licence;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The licence screens: the keys' list of the Gestor and the activation wizard; the licence library accepts no key.
    /// </summary>
    public class LicencasEcransTests
    {
        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>J290: Licences: the menu's list shows a stored key, and its details show it as no licence (no system, no update validity).</summary>
        [Fact]
        public void J290_ListaMostraChaveGuardadaSemLicenca()
        {
            Data.TestApp.Start();
            var chave = new LicencaChave(Sige3AppBase.Database) { Utilizacao = "AAAAAABBBBBBCCCCCCDDDDDDEEEEEE", Activacao = "", Actualizacao = "" };
            Assert.True(chave.Insert() > 0);
            try
            {
                var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Config.Licencas.lvLicenca.Show");
                Assert.Contains(EcrasGestor.Listar<lvLicenca>(() => entrada.Invoke(null, null)), x => ((LicencaChave)x).ID == chave.ID);

                string sysId = null, validade = null;
                EcrasGestor.Responder(() => new lvLicenca().Detalhes(chave), f =>
                {
                    sysId = f.Controls.Find("miolbSysID", true)[0].Text;
                    validade = f.Controls.Find("miolbActualizacao", true)[0].Text;
                });
                Assert.Equal("", sysId);
                Assert.Equal("", validade);
            }
            finally
            {
                chave.Purge();
            }
        }

        /// <summary>J069: Licence wizard: with a usage key it asks the maker's server for the activation key; the server's
        /// stand-in refuses, so the wizard ends on its "could not connect" page and the key is not activated.</summary>
        [Fact]
        public void J069_AssistenteSemServidorNaoActiva()
        {
            Data.TestApp.Start();
            Licenca.Refresh();
            string nome = Licenca.Nome;
            var abertas = Application.OpenForms.Cast<Form>().ToList();
            string titulo = null;
            LicencaChave chave = null;
            var relogio = Stopwatch.StartNew();
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !abertas.Contains(f)).ToList())
                {
                    var wiz = f as frmLicenca;
                    if (wiz == null)
                    {
                        f.Close(); // the box with the failed connection's error
                        continue;
                    }
                    var w = Campo<MioWizard>(wiz, "mioWizard1");
                    var falhou = Campo<MioWizardPage>(wiz, "mioWizardPage4");
                    if (w.Page == Campo<MioWizardPage>(wiz, "mioWizardPage1"))
                    {
                        Campo<TextBox>(wiz, "mioTxtNomeRegisto").Text = "Escola J069";
                        for (int i = 0; i < 5; i++)
                            Campo<TextBox>(wiz, "mioTxtChaveUtilizacao" + (i == 0 ? "" : i.ToString())).Text = "ABCDE" + i;
                        w.Next(); // saves the usage key
                        w.Next(); // "get the activation key automatically" (the default choice)
                    }
                    else if (w.Page == falhou || relogio.Elapsed.TotalSeconds > 60)
                    {
                        titulo = w.Page == falhou ? falhou.Title : null;
                        chave = Campo<LicencaChave>(wiz, "_chave");
                        wiz.Close();
                    }
                }
            };
            t.Start();
            try
            {
                Assert.Null(frmLicenca.Insert());
            }
            finally
            {
                t.Dispose();
                Licenca.Nome = nome;
                Licenca.Update();
            }
            Assert.Equal(MioResources.NaoFoiPossivelEstabelecerLigacaoQuabeLor, titulo);
            var lida = new LicencaChave(Sige3AppBase.Database);
            Assert.True(lida.SelectIncludingDeleteds(chave.ID));
            Assert.Equal("ABCDE0ABCDE1ABCDE2ABCDE3ABCDE4", lida.Utilizacao);
            Assert.True(string.IsNullOrEmpty(lida.Activacao));
            chave.Purge();
        }
    }
}
