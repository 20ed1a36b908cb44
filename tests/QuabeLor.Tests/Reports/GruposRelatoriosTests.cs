/*
 * Adds a report group through frmGrupoRelatorio.Insert, with the dialog filled in and confirmed by
 * a handler, and checks that the stored name matches. It then loads ucGrupoRelatorios on a shown
 * form, finds the new group's row by ID, and checks its Designacao. Finally it deletes the group
 * through frmGrupoRelatorio.Delete and confirms it is gone.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J014: a report group is added through its dialog (name typed, OK), is listed by the report groups screen
    /// (ucGrupoRelatorios) from MariaDB, and is deleted from it.
    /// </summary>
    [Collection("Sem paralelo")]
    public class GruposRelatoriosTests
    {
        [Fact]
        public void AGroupAddedThroughItsDialogIsListedAndDeleted()
        {
            TestApp.Start();
            string nome = "GR" + Guid.NewGuid().ToString("N").Substring(0, 8);
            GrupoRelatorio novo;
            // The handler runs when frmGrupoRelatorio opens, and disposing the returned object
            // after Insert ends that handling.
            using (Dialogos.Quando<frmGrupoRelatorio>(f =>
            {
                f.Controls.Find("tbNome", true).Single().Text = nome;
                // Validation runs before OK is clicked, so the typed name goes through the
                // dialog's validation first.
                f.ValidateChildren();
                Dialogos.Clicar(f, "botOk");
            }))
                novo = frmGrupoRelatorio.Insert();

            Assert.NotNull(novo);
            Assert.Equal(nome, GrupoRelatorio.GetByID(Sige3AppBase.Database, novo.ID).Nome);

            var form = new QuabeLor.Forms.FormMioBase();
            try
            {
                var uc = new ucGrupoRelatorios();
                form.Controls.Add(uc);
                form.Show();
                uc.Init(form, null);
                // The row is picked by ID because the shared database may hold other groups.
                var linha = uc.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((GrupoRelatorio)r.DataBoundItem).ID == novo.ID);
                Assert.Equal(nome, ((GrupoRelatorio)linha.DataBoundItem).Designacao);

                // Delete returns the rows it removed; one is expected.
                Assert.Single(frmGrupoRelatorio.Delete(new System.Collections.Generic.List<object> { linha.DataBoundItem }));
                Assert.Null(GrupoRelatorio.GetByID(Sige3AppBase.Database, novo.ID));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
