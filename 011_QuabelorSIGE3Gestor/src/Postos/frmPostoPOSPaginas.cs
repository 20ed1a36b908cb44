/*
 * Lets the user pick and order the POS pages linked to a posto. Run fills a chooser grid with the
 * posto's current pages and with every page, then shows it modally. Only when OK is pressed does
 * it rewrite the posto's page links from the grid's result.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
namespace QuabeLor.SIGE3.Gestor.Postos
{
    public partial class frmPostoPOSPaginas : Form
    {
        public frmPostoPOSPaginas()
        {
            InitializeComponent();
        }

        public static DialogResult Run(Posto posto)
        {
            frmPostoPOSPaginas f = new frmPostoPOSPaginas();
            f.LoadPaginas(posto);
            // Cancel leaves the stored links untouched. On OK, the grid result is taken as the
            // ordered list of chosen pages.
            if (f.ShowDialog() == DialogResult.OK)
                f.UpdatePostoPOSPagina((List<object>)f.gcPaginas.Result, posto);
            return DialogResult.OK;
        }

        private void LoadPaginas(Posto posto)
        {
            POSPaginaPostoList pageposto = new POSPaginaPostoList(Sige3AppBase.Database);
            pageposto.SelectByPosto(posto);

            POSPaginaList paginas1 = new POSPaginaList(Sige3AppBase.Database);
            // Copies the page of each existing link, in the order SelectByPosto returns them, as
            // the grid's starting selection.
            for (int i = 0; i < pageposto.Count; i++)
                paginas1.Add(pageposto[i].PosPagina);
            
            POSPaginaList paginas2 = POSPaginaList.GetAll(Sige3AppBase.Database);

            this.gcPaginas.InitLists(paginas1.AsGeneric, paginas2.AsGeneric, "POSPaginaID", new GridColumns[]{
                        new GridColumns(MioResources.Nome, "Nome", 100f, DataGridViewContentAlignment.MiddleLeft) });
        }

        private void UpdatePostoPOSPagina(List<object> lista, Posto posto)
        {
            // Apaga todos os existentes
            POSPaginaPostoList pageposto = new POSPaginaPostoList(Sige3AppBase.Database);
            pageposto.SelectByPosto(posto);

            // Every current link is deleted before inserting, so the result fully replaces the old
            // set. An empty result leaves the posto with no pages.
            for (int j = 0; j < pageposto.Count; j++)
                pageposto[j].Delete();

            // Adiciona todos os que estão na lista
            POSPaginaList pgs = POSPaginaList.FromGeneric(Sige3AppBase.Database, lista);

            for (int i = 0; i < pgs.Count; i++)
            {
                POSPaginaPosto pp = new POSPaginaPosto(Sige3AppBase.Database);
                pp.refPOSPagina = pgs[i].ID;
                pp.refPosto = posto.ID;
                // Ordem follows the list position: pages [A, B, C] are stored with Ordem 0, 1 and
                // 2.
                pp.Ordem = i;
                pp.Insert();
            }
        }
    }
}
