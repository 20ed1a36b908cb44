/*
 * Edits one MenuAgenda: it binds menu, period, rule, date, booking limit and canteen choice to the
 * controls, and shows the item's forced products in five category grids. DataBind resets the
 * extra-date list, inserts a temporary record for a new item and binds everything. Save writes the
 * agenda for its own date and then one copy for each extra date from frmAddDatas, gathering all
 * failures into one error. The next-day button saves, then starts a fresh agenda one day later
 * that keeps the menu, period, rule and limit. The search button steps through matching rows of
 * the grid on the shown tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms;
using System.Data.SqlClient;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Menus;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public partial class ivMenuAgendas : ItemViewer
    {
        #region Private Fields
        private QuabeLor.Forms.Common.MioBotao bnext;
        /// <summary>
        /// Extra dates saved as copies of the item. bAddData_Click replaces the list and each
        /// DataBind empties it.
        /// </summary>
        private List<DateTime> _datas;
        /// <summary>
        /// Filter text and row index of the last search hit. A new text resets the index to -1, so
        /// the search starts again from the first row.
        /// </summary>
        private string nomepesquisa = "";
        private int lastindex = -1;
        #endregion 
        

        public ivMenuAgendas()
        {
            // O método Windows Form Designer InitializeComponent.
            InitializeComponent();

            #region Tranducoes

            Title = MioResources.Agenda;            
            lbMenu.Text = MioResources.Menu; 
            lbPeriodo.Text = MioResources.Periodo;
            lblRegra.Text = MioResources.Regra;
            // With column generation off, the grids show only the designer columns, which read
            // Seleccionado, ProdutoCodigo and ProdutoNome from each bound row.
            gBebida.AutoGenerateColumns = false;
            goutro.AutoGenerateColumns = false;
            gsobremesa.AutoGenerateColumns = false;
            gSopa.AutoGenerateColumns = false;
            
            gPrato.AutoGenerateColumns = false;
            lbData.Text = MioResources.Data;
            mioCheckBox1.Text = MioResources.LimiteMarcacoes;
            lblLimite.Text = MioResources.MaximoMarcacoes;
            ckRefeitorios.Text = MioResources.Todos_os_refeitorios;
            ckRefeitorios.CheckedChanged += ckRefeitorios_CheckedChanged;
            #endregion

            CData.Value = DateTime.Now;
            // This button is built in code and added to the viewer's button bar. Its visibility is
            // set whenever the menu selection changes.
            bnext = new QuabeLor.Forms.Common.MioBotao();
            bnext.Text = MioResources.ProximoDia;
            bnext.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Compacto;
            bnext.Icone = QuabeLor.Resources.Properties.Resources.icon_calendar1;
            bnext.Click += new EventHandler(bnext_Click);
            bnext.Width = 100;
            AddButton(bnext);
            cbMenu.SelectedIndexChanged += new EventHandler(cbMenu_SelectedIndexChanged);
        }
        private void cbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinds all five grids so they show the forced lists for the newly chosen menu. The
            // button shows only when a menu is set and the item is unsaved (ID 0) or marked
            // deleted.
            gPrato.DataSource = Item.ForcedPratos;
            gBebida.DataSource = Item.ForcedBebidas;
            goutro.DataSource = Item.ForcedOutros;
            gsobremesa.DataSource = Item.ForcedSobremesas;
            gSopa.DataSource = Item.ForcedSopas;
            bnext.Visible = Item.refMenu>0 && (Item.ID == 0 || Item.deleted == Deleteds.Yes);
        }
        void bnext_Click(object sender, EventArgs e)
        {
            // Nothing carries over unless the save succeeds. The new agenda copies the limit,
            // flag, rule, menu and period, and gets the picker's date plus one day at the same
            // time of day.
            if (Save().Ok)
            {
                long idRegra = Item.refRegra;
                int limitemarcacoes = Item.Limite;
                bool limiteativo = Item.LimiteAtivo;
                DateTime data=CData.Value.AddDays(1);
                Item = new MenuAgenda(Sige3AppBase.Database) { Limite = Item.Limite, LimiteAtivo = Item.LimiteAtivo, refRegra = Item.refRegra,Data=data,refMenu=Item.refMenu,refPeriodo=Item.refPeriodo};
                DataBind();
            }
        }
        void ckRefeitorios_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, all canteens are used, so the picking grid is hidden.
            if (ckRefeitorios.Checked)
                gRefeitorios.Visible = false;
            else
                gRefeitorios.Visible = true;
        }
        
        public new MenuAgenda Item
        {
            // The 'as' cast yields null if the base item is not a MenuAgenda.
            get { return base.Item as MenuAgenda; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();
            _datas = new List<DateTime>();
            // A new item is inserted as a temporary record before the lookup below, which is keyed
            // by Item.ID.
            if (Item.ID == 0)
                Item.InsertTemp();
            MenuAgendaList list = new MenuAgendaList(Sige3AppBase.Database);
            list.SelectRowByMenuAgenda(Item.ID);
            // The main date can be changed only while the lookup returns no rows. The label shows
            // that row count.
            CData.Enabled = list.Count == 0;
            lblDias.Text = string.Format(MioResources.Mais__DiasSelecionados, list.Count);
            cbMenu.Bind<MenuList>(Item, "refMenu");
            cbPeriodo.Bind<ProdPeriodoList>(Item, "refPeriodo");
            ckRefeitorios.Bind(Item,"TodosRefeitorios");
            cmbRegra.Bind<RefeicaoRegraList>(Item, "refRegra");
            CData.Bind(Item,"Data");
            mioCheckBox1.Bind(Item, "LimiteAtivo");
            nudLimiteMarcacoes.Bind(Item, "Limite");
            gPrato.DataSource = Item.ForcedPratos;
            gBebida.DataSource = Item.ForcedBebidas;
            goutro.DataSource = Item.ForcedOutros;
            gsobremesa.DataSource = Item.ForcedSobremesas;
            gSopa.DataSource = Item.ForcedSopas;
            gridRefeitorios.DataSource = Item.ForcedRefeitorios;
            if (Item.TodosRefeitorios)
                gRefeitorios.Visible = false;
            else
                gRefeitorios.Visible = true;
        }
        private void bAddData_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list and the picker date and returns the new list. With
            // three dates the label shows 3 and the date picker is locked.
            _datas = frmAddDatas.Run(_datas,CData.Value);
            lblDias.Text = string.Format(MioResources.Mais__DiasSelecionados, _datas.Count);
            CData.Enabled = _datas.Count == 0;
        }
        string GetDatas()
        {
            // Joins the dates with commas and adds no leading comma. Two dates give "a,b" and an
            // empty list gives "".
            string r = "";
            for (int i = 0; i < _datas.Count; i++)
            {
                if (!string.IsNullOrEmpty(r))
                    r += ",";
                r += MioConv.DateToStr(_datas[i], "");
            }
            return r;
        }
        List<Refeitorio> GetRefeitorios()
        {
            // If the all-canteens flag is set, every canteen is loaded. Otherwise only the ticked
            // rows of ForcedRefeitorios are kept, and each one is reloaded by its ID.
            List<Refeitorio> refeitorios = Item.TodosRefeitorios ? RefeitorioList.SelectAll(Sige3AppBase.Database)
                : Item.ForcedRefeitorios.FindAll(r1 => {
                    if (r1.Seleccionado)
                        return true;
                    return false;
                }).ConvertAll<Refeitorio>(rm => {
                    return Refeitorio.Select(Sige3AppBase.Database, rm.ID);
                });
            return refeitorios;
        }
        public override Result Save()
        {
            List<string> errorRessult = new List<string>();
            List<Refeitorio> refeitorios = GetRefeitorios();
            // If the main save fails, the error is recorded and the extra dates are still
            // attempted.
            Result res = Item.SaveTudo(Item.refRegra, Item.Data, refeitorios, Item.refPeriodo, Item.Menu.refProduto, Item.LimiteAtivo, Item.Limite, Item.ForcedRefeitorios); 
            if (!res.Ok)
                errorRessult.Add(res.Message);
            if (_datas.Count > 0)
            {
                foreach (DateTime date in _datas)
                {
                    
                    MenuAgenda newdata=MenuAgenda.SetNewAgenda(Item,date);
                     res = newdata.SaveTudo(Item.refRegra, date, refeitorios,  Item.refPeriodo, Item.Menu.refProduto, Item.LimiteAtivo, Item.Limite, Item.ForcedRefeitorios); 
                    // Each error for an extra date is prefixed with its date in yyyy-MM-dd form,
                    // so the joined message shows which day failed.
                    if (!res.Ok)
                        errorRessult.Add(MioResources.Dia + ": " + date.ToString("yyyy-MM-dd") + " " + res.Message);
                }   
            }
            
            if (errorRessult.Count > 0)
            {
                return Result.Error(string.Join(",", errorRessult.ToArray()));
            }
            return Result.NewOk();

        }

        private void mioCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The limit field can be edited only while the limit checkbox is ticked.
            nudLimiteMarcacoes.Enabled = mioCheckBox1.Checked;
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void bPesquisa_Click(object sender, EventArgs e)
        {
            if (nomepesquisa != tbFiltro.Text)
                lastindex = -1;
            nomepesquisa = tbFiltro.Text;
            // Focus succeeds only on a tab page that can take focus, which selects the shown tab.
            // Each page holds a panel whose first child is the grid.
            foreach (Control c in cTabControl1.Controls)
                if (c.Focus())
                {

                    // A row matches if its designation contains the text in any case, or its code
                    // contains it with the exact case. Rows at or before lastindex are skipped.
                    // With matches at rows 2 and 5, clicks select row 2, then row 5, and after
                    // that nothing changes until the text changes.
                    foreach (DataGridViewRow r in ((CDataGrid)c.Controls[0].Controls[0]).Rows)
                        if (r.Cells[2].Value.ToString().IndexOf(tbFiltro.Text, StringComparison.CurrentCultureIgnoreCase) != -1 || r.Cells[1].Value.ToString().IndexOf(tbFiltro.Text) != -1)
                            if (lastindex >= r.Index)
                                continue;
                            else
                            {
                                // Selects and scrolls to the first new match and stops there, so
                                // each click moves one hit forward.
                                r.Selected = true;
                                ((CDataGrid)c.Controls[0].Controls[0]).ScrollTo(r.Index);
                                lastindex = r.Index;
                                return;
                            }


                }

        }
    }
}
