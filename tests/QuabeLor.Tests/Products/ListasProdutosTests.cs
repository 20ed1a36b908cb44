/*
 * Inserts a price table, an IRS sector, a family in that sector and a product group. Each is
 * loaded through its list screen with SelectAll, and the test checks that the new row is among the
 * grid rows. For the group, the TipoAsStr column must show the type's name. Last, a price table
 * without a name must not pass CanUpdate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Product lists reached from the menu: price tables (J248), families and groups (J239) and IRS sectors (J249), each loaded
    /// from MariaDB by its list screen as ShowAll loads it; a price table without a name is not saved.
    /// </summary>
    public class ListasProdutosTests
    {
        /// <summary>
        /// Binds the list method, forces creation of the control and refreshes it, so the grid
        /// holds the rows without the screen being shown. It returns the same viewer so the caller
        /// can read its Grid.
        /// </summary>
        private static ListViewer Carregar(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            lv.SetListMethod(lista);
            lv.CreateControl();
            lv.Refresh();
            return lv;
        }

        [Fact]
        public void TabelasDePrecosFamiliasESectoresListados()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            // Six hex digits of a new GUID keep the names unique across runs, since earlier runs'
            // rows stay in the database.
            string cod = Guid.NewGuid().ToString("N").Substring(0, 6);
            var tabela = new TabelaPreco(database) { Nome = "Tabela " + cod };
            tabela.Insert();
            var sector = new SectorIRS(database) { Nome = "Sector " + cod };
            sector.Insert();
            var familia = new Familia(database) { Nome = "Família " + cod, Codigo = cod, refSectorIRS = sector.ID };
            familia.Insert();

            var lvT = Carregar(new QuabeLor.SIGE3.Gestor.Produtos.lvTabelaPrecos(), () => { var l = new TabelaPrecoList(); l.SelectAll(); return l; });
            Assert.Contains(lvT.Grid.Rows.Cast<DataGridViewRow>(), r => ((TabelaPreco)r.DataBoundItem).ID == tabela.ID);
            var lvF = Carregar(new QuabeLor.SIGE3.Gestor.Produtos.Familias.lvFamilia(), () => { var l = new FamiliaList(); l.SelectAll(); return l; });
            Assert.Contains(lvF.Grid.Rows.Cast<DataGridViewRow>(), r => ((Familia)r.DataBoundItem).ID == familia.ID);
            var grupo = new ProdutoGrupo(database) { Nome = "Grupo " + cod, Tipo = ProdutoGrupoTipos.Passaportes };
            grupo.Insert();
            var lvG = Carregar(new QuabeLor.SIGE3.Gestor.Produtos.Grupos.lvProdutoGrupo(), () => { var l = new ProdutoGrupoList(); l.SelectAll(); return l; });
            // Single fails if the group is missing or listed twice. Its Passaportes type must be
            // shown as that text.
            Assert.Equal("Passaportes", lvG.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ProdutoGrupo)r.DataBoundItem).ID == grupo.ID).Cells["TipoAsStr"].Value);
            var lvS = Carregar(new QuabeLor.SIGE3.Gestor.Produtos.IRS.lvSectorIRS(), () => { var l = new SectorIRSList(); l.SelectAll(); return l; });
            Assert.Contains(lvS.Grid.Rows.Cast<DataGridViewRow>(), r => ((SectorIRS)r.DataBoundItem).ID == sector.ID);

            // A new TabelaPreco has no name, so CanUpdate must refuse it.
            Assert.False(new TabelaPreco(database).CanUpdate());
        }
    }
}
