/*
 * Each test inserts one row and gives a Gestor list view a loader that selects every row. After
 * Refresh it finds that row in the view's List by ID, checks the stored value and purges the row.
 */
using System;
using System.Linq;
using QuabeLor.Business.Motivos;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.SIGE3.Gestor.Motivos;
using QuabeLor.SIGE3.Gestor.Ocorrencias;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Ocorrencias
{
    /// <summary>
    /// The penalty types and the reasons lists of the Gestor load their rows from MariaDB.
    /// </summary>
    public class TiposPenaTests
    {
        [Fact]
        public void TipoDePenaApareceNaLista()
        {
            TestApp.Start();
            var t = new OcorrenciaTipoPena { Nome = "Suspensão " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(t.Insert() > 0);

            var lv = new lvOcorrenciaTipoPena();
            // SetListMethod gives the view its loader, and Refresh runs it to fill lv.List.
            lv.SetListMethod(() => { var l = new OcorrenciaTipoPenaList(); l.SelectAll(); return l; });
            lv.Refresh();
            // Other penalty types may exist, so the row is found by its ID, not by position.
            Assert.Equal(t.Nome, lv.List.Cast<OcorrenciaTipoPena>().Single(x => x.ID == t.ID).Nome);

            t.Purge();
        }

        [Fact]
        public void MotivoGuardaOSeuTipo()
        {
            TestApp.Start();
            // Tipo takes the enum value 3 by cast. refTipo holds the same value as a number, which
            // is checked right after Insert.
            var m = new Motivo { Nome = "M" + Guid.NewGuid().ToString("N").Substring(0, 6), Tipo = (MotivoTipos)3 };
            Assert.True(m.Insert() > 0);
            Assert.Equal(3, m.refTipo);

            var lv = new lvMotivo();
            lv.SetListMethod(() => { var l = new MotivoList(); l.SelectAll(); return l; });
            lv.Refresh();
            // The value read back through the list must turn into the same enum member.
            Assert.Equal((MotivoTipos)3, lv.List.Cast<Motivo>().Single(x => x.ID == m.ID).Tipo);

            m.Purge();
        }
    }
}
