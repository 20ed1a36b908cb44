using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuabeLor.Business.Senhas;
using QuabeLor.SIGE3.Gestor.Senhas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Produtos;
using QuabeLor.Tests.Reports;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Meal tickets on the Gestor's ticket screens, on MariaDB.
    /// </summary>
    public class SenhasCriarTests
    {
        private const System.Reflection.BindingFlags Bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        /// <summary>Picks the value v in the search combo named nome, as the operator does.</summary>
        private static void Escolher<T>(Form f, string nome, T v)
        {
            var c = (QuabeLor.Forms.NewForms.CommonControls.CComboBox)typeof(frmSenhas).GetField(nome, Bf).GetValue(f);
            for (int i = 0; i < c.Items.Count && !Equals(c.GetSelected<T>(), v); i++)
                c.SelectedIndex = i;
        }

        /// <summary>J253: Meal tickets (senhas): the search by type and state lists a batch's unused tickets valid today (a
        /// single day's, as "Dia único" makes them: the search's days hold them whatever the time).</summary>
        [Fact]
        public void J253_PesquisaMostraAsSenhasPorUsarDeHoje()
        {
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Visita " + Guid.NewGuid().ToString("N").Substring(0, 6), TotalSenhas = 2 };
            lote.Insert();
            lote.CriarSenhas(new Senha(Sige3AppBase.Database) { Valor = 2.5m, DataInicio = DateTime.Today, DataFim = DateTime.Today });
            System.Collections.Generic.List<Senha> linhas = null;
            object[] celulas = null;
            EcrasGestor.Responder(() => frmSenhas.Run(), f =>
            {
                Escolher(f, "cTipo", SenhaTipos.Normal);
                Escolher(f, "cEstado", SenhaEstados.Gravada);
                typeof(frmSenhas).GetMethod("btnPesquisar_Click", Bf).Invoke(f, new object[] { null, EventArgs.Empty });
                var lv = EcrasGestor.Procurar<lvSenhasListar>(f);
                linhas = lv.List.Cast<Senha>().Where(x => x.refSenhaProcessamento == lote.ID).ToList();
                var linha = lv.Grid.Rows.Cast<DataGridViewRow>().First(r => ((Senha)r.DataBoundItem).refSenhaProcessamento == lote.ID);
                celulas = new[] { linha.Cells["DataEmissaoAsStr"].Value, linha.Cells["DataEstadoAsStr"].Value };
            });
            Assert.Equal(new[] { 1, 2 }, linhas.Select(s => (int)s.SerieNum).OrderBy(n => n));
            string hoje = QuabeLor.MioConv.DateToStr(DateTime.Today);
            Assert.Equal(new object[] { hoje, hoje }, celulas);

            // The batches' list: issued today, both tickets still unused.
            object[] doLote = null;
            EcrasGestor.Responder(() => lvSenhaProcessamentoListar.ShowAll(), f =>
            {
                var lv = EcrasGestor.Procurar<lvSenhaProcessamentoListar>(f);
                if (lv == null || doLote != null) return;
                var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((SenhaProcessamento)r.DataBoundItem).ID == lote.ID);
                doLote = new[] { linha.Cells["DataEmissaoAsStr"].Value, linha.Cells["TotalLivres"].Value };
            });
            Assert.Equal(new object[] { hoje, 2 }, doLote);
        }

        /// <summary>The ids of the jobs that the printers (CUPS) have completed.</summary>
        private static List<int> Trabalhos()
        {
            var info = new ProcessStartInfo("lpstat", "-W completed -o") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return Regex.Matches(s, @"^\S+-(\d+)\s", RegexOptions.Multiline).Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
            }
        }

        /// <summary>
        /// J042/J043: a saved batch prints each voucher and the batch's summary on the slip printer (the system's
        /// default, the null printer of stubs/Impressora), through the raw commands of OPOSTicketList and the print
        /// spooler (stubs/Impressora/winspool.c): each slip is two jobs, its code page when the printer is opened and
        /// then its commands.
        /// </summary>
        [Fact]
        public void J042_J043_LoteGravadoImprimeAsSenhasEOResumo()
        {
            Taloes.Preparar();
            int antes = Trabalhos().DefaultIfEmpty(0).Max();
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Visita " + Guid.NewGuid().ToString("N").Substring(0, 6), TotalSenhas = 2 };
            var iv = new ivSenhasCriar { Item = lote };
            iv.Senha.Valor = 2.5m;
            iv.Senha.DataInicio = DateTime.Today;
            using (var f = new Form())
            {
                f.Controls.Add(iv);
                f.Show();
                // A batch of several days (Dia único unchecked) shows its end date.
                Assert.True(QuabeLor.Tests.Forms.Ecras.Campo<Control>(iv, "cDataFim").Visible);
                Assert.True(iv.Save().Ok);
            }
            var fim = DateTime.Now.AddSeconds(20);
            while (Trabalhos().Count(t => t > antes) < 6 && DateTime.Now < fim)
                System.Threading.Thread.Sleep(250);
            Assert.Equal(6, Trabalhos().Count(t => t > antes));
        }

        /// <summary>A batch for an association is not saved without its plan.</summary>
        [Fact]
        public void LoteDeAssociacaoSemPlanoNaoEGravado()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Associação", TotalSenhas = 2, Tipo = SenhaTipos.Associacao };
            var iv = new ivSenhasCriar { Item = lote };
            using (var f = new Form())
            {
                f.Controls.Add(iv);
                f.Show();
                Assert.False(iv.Save().Ok);
            }
            Assert.Equal(0, lote.ID);
        }
    }
}
