/*
 * Copies menu agenda entries from a source menu into a destination menu over a range of days. The
 * constructor translates the captions and fills the four combo boxes. Run seeds both dates with
 * tomorrow and shows the form as a modal dialog. Pressing OK calls ProcessarCopia. For each day,
 * ProcessarCopia fetches the source entries that match the chosen period and canteen and saves a
 * copy of each under the destination menu. All failures are gathered into one message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public partial class frmAddMenuDatas : System.Windows.Forms.Form
    {
        public frmAddMenuDatas()
        {
            InitializeComponent();

            this.Text = QuabeLor.Strings.MioResources.CopiarAgenda;
            bOK.Icone = QuabeLor.Resources.Resources.GetIcon("Ok");
            bCancelar.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
            lbMenu.Text = QuabeLor.Strings.MioResources.Menu;
            lInicio.Text = QuabeLor.Strings.MioResources.Inicio;
            lFim.Text = QuabeLor.Strings.MioResources.Fim;
            lbPeriodo.Text = QuabeLor.Strings.MioResources.Periodo;
            lbRefeitorio.Text = QuabeLor.Strings.MioResources.Refeitorio;

            gOrigem.Text = QuabeLor.Strings.MioResources.Origem;
            gDestino.Text = QuabeLor.Strings.MioResources.Destino;

            // Has to run after InitializeComponent, because the combo boxes only exist from that
            // point on.
            InitMenus();
        }

        private void InitMenus()
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them as
            // soon as the items load.
            cbMenu.DisplayMember = "DisplayName";          
            cbMenu.ValueMember = "ID";
            cbMenu.DataSource = MenuList.GetAll(Sige3AppBase.Database);

            cDestino.DisplayMember = "DisplayName";
            cDestino.ValueMember = "ID";
            cDestino.DataSource = MenuList.GetAll(Sige3AppBase.Database);

            cPeriodo.DisplayMember = "DisplayName";
            cPeriodo.ValueMember = "ID";
            cPeriodo.DataSource = ProdPeriodoList.GetAll();

            cRefeitorio.DisplayMember = "DisplayName";
            cRefeitorio.ValueMember = "ID";
            cRefeitorio.DataSource = RefeitorioList.SelectAll(Sige3AppBase.Database);
        }

        public static bool Run()
        {
            var f = new frmAddMenuDatas();
            // Both ends start at tomorrow, so an unchanged range copies exactly one day.
            f.cInicio.Value = DateTime.Now.AddDays(1);
            f.cFim.Value = DateTime.Now.AddDays(1);
            if (f.ShowDialog() == DialogResult.OK)
                return true;
            return false;
        }

        private void ProcessarCopia()
        {
            QuabeLor.Business.Menus.Menu m = (QuabeLor.Business.Menus.Menu)cbMenu.SelectedItem;
            MenuAgendaList lst = new MenuAgendaList(Sige3AppBase.Database);
            List<string> erros = new List<string>();

         
            // Both ends are inclusive and the time part carries through. For example, start 10 Jan
            // 14:30 and end 12 Jan 09:00 visit only the 10th and 11th, because 12 Jan 14:30 is
            // past the end.
            for (DateTime d = cInicio.Value; d <=cFim.Value; d = d.AddDays(1))
            {
                // Source entries are matched on the source menu's product, not the menu itself,
                // plus the selected period and canteen.
                MenuAgendaList lstItens = MenuAgendaList.GetByDataProdutoPeriodoAll(d, m.refProduto, (Periodo)cPeriodo.SelectedItem, (Refeitorio)cRefeitorio.SelectedItem);
                foreach (MenuAgenda ma in lstItens)
                {
                    MenuAgenda _ma = new MenuAgenda(Sige3AppBase.Database);
                    _ma.InsertTemp();
                    _ma.refMenu = ((QuabeLor.Business.Menus.Menu)cDestino.SelectedItem).ID;
                    // Menu and period come from the combo boxes, not from the source entry. The
                    // rest is copied from ma.
                    _ma.refPeriodo = ((Periodo)cPeriodo.SelectedItem).ID;
                    _ma.TodosRefeitorios = ma.TodosRefeitorios;
                    _ma.Data = ma.Data;
                    _ma.refRegra = ma.refRegra;
                    _ma.Limite = ma.Limite;
                    _ma.LimiteAtivo = ma.LimiteAtivo;

                    _ma.ForcedSopas.Copia(ma.ForcedSopas);
                    _ma.ForcedPratos.Copia(ma.ForcedPratos);
                    _ma.ForcedBebidas.Copia(ma.ForcedBebidas);
                    _ma.ForcedOutros.Copia(ma.ForcedOutros);
                    _ma.ForcedSobremesas.Copia(ma.ForcedSobremesas);


                    // The save takes the destination menu's product, while the date, rule,
                    // canteens and limits come from the source entry.
                    Result r = _ma.SaveTudo(ma.refRegra, ma.Data, ma.RefeitoriosSelected, ((Periodo)cPeriodo.SelectedItem).ID, ((QuabeLor.Business.Menus.Menu)cDestino.SelectedItem).refProduto, ma.LimiteAtivo, ma.Limite, ma.ForcedRefeitorios);

                    if (!r.Ok)
                    {
                        // A failure does not stop the loop. Each error is tagged with the day
                        // being processed.
                        erros.Add(d.ToShortDateString() + " - " + r.Message);
                    }
                }
            }

            if (erros.Count > 0)
            {
                MessageBox.Show(string.Join("\n", erros.ToArray()));
            }

        }

        private void frmAddMenuDatas_Load(object sender, EventArgs e)
        {

        }

        private void cDateTime1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // bOK has DialogResult OK, so the form closes after the copy and Run returns true even
            // if errors were shown.
            ProcessarCopia();
        }
    }
}
