using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Senhas;
using QuabeLor.SIGE3.Gestor.Senhas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Produtos;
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

        /// <summary>J253: Meal tickets (senhas): the search by type and state lists a batch's unused tickets valid today.</summary>
        [Fact]
        public void J253_PesquisaMostraAsSenhasPorUsarDeHoje()
        {
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Visita " + Guid.NewGuid().ToString("N").Substring(0, 6), TotalSenhas = 2 };
            lote.Insert();
            lote.CriarSenhas(new Senha(Sige3AppBase.Database) { Valor = 2.5m, DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(1) });
            System.Collections.Generic.List<Senha> linhas = null;
            EcrasGestor.Responder(() => frmSenhas.Run(), f =>
            {
                Escolher(f, "cTipo", SenhaTipos.Normal);
                Escolher(f, "cEstado", SenhaEstados.Gravada);
                typeof(frmSenhas).GetMethod("btnPesquisar_Click", Bf).Invoke(f, new object[] { null, EventArgs.Empty });
                linhas = EcrasGestor.Procurar<lvSenhasListar>(f).List.Cast<Senha>().Where(x => x.refSenhaProcessamento == lote.ID).ToList();
            });
            Assert.Equal(new[] { 1, 2 }, linhas.Select(s => (int)s.SerieNum).OrderBy(n => n));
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
