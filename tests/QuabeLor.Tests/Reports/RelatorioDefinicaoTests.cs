using System;
using System.Linq;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.SIGE3.Reports.RelatorioBase;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J013: a report definition added from a group's catalogue (frmRelatorio.Insert, as ucRelatorios runs it) is
    /// saved in that group with the name and number typed; edited through the same dialog it keeps the new name;
    /// cancelled, the new record is not kept.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatorioDefinicaoTests
    {
        [Fact]
        public void AReportDefinitionIsAddedInItsGroupAndEdited()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "RD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new GrupoRelatorio(db) { Nome = nome };
            Assert.True(grupo.Insert() > 0);

            Relatorio novo;
            using (Dialogos.Quando<frmRelatorio>(f =>
            {
                f.Controls.Find("tbNome", true).Single().Text = nome;
                f.Controls.Find("tbNumero", true).Single().Text = "4321";
                f.ValidateChildren();
                Dialogos.Clicar(f, "botOk");
            }))
                novo = frmRelatorio.Insert(grupo);

            Relatorio lido = Relatorio.GetByID(db, novo.ID);
            Assert.Equal(nome, lido.Nome);
            Assert.Equal(4321, lido.NumeroRelatorio);
            Assert.Equal(grupo.ID, lido.refGrupoRelatorio);

            using (Dialogos.Quando<frmRelatorio>(f =>
            {
                f.Controls.Find("tbNome", true).Single().Text = nome + " v2";
                f.ValidateChildren();
                Dialogos.Clicar(f, "botOk");
            }))
                Assert.True(frmRelatorio.Update(ref lido));
            Assert.Equal(nome + " v2", Relatorio.GetByID(db, novo.ID).Nome);

            using (Dialogos.Quando<frmRelatorio>(f => f.Close()))
                Assert.Null(frmRelatorio.Insert(grupo));
        }
    }
}
