/*
 * Lists report data boxes (CaixaDado) and lets the user create, edit and delete them. Init loads
 * either all boxes or those of the DesenhoList given to FilterByDesenhoList, and binds them to a
 * two-column grid. It also registers commands 01, 02 and 03 with testers, which InitMenu's items
 * use. Insert and edit go through frmCaixaDado with the report and filter parameters set
 * beforehand, and the returned box is added to or updated in the grid. Refresh reselects the boxes
 * using the current filter.
 */
using System.Data;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Forms;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios;

using QuabeLor.Forms.Data;
using QuabeLor.Strings;
using QuabeLor.Forms.GridCilumns;
namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    public class ucCaixaDados : ListBase
    {
        Relatorio _Relatorio;
        CaixaDadoList lista;
        DesenhoList FilterD;
        public enum FilterType
        {
            none,
            DesenhoList
        }
        FilterType Filter = FilterType.none;
        FiltrosParametrosList param;
        private System.ComponentModel.IContainer components = null;
        public ucCaixaDados()
        {
            InitializeComponent();
        }
        public Relatorio Relatorio
        {
            set { _Relatorio = value; }
        }
        Desenho _d = null;
        /// <summary>
        /// Returns a cached temporary Desenho of type CaixaDados. A new one is created when none
        /// exists yet or when the cached one has a nonzero refID. It is linked to the report only
        /// if Relatorio was set before that access.
        /// </summary>
        Desenho Design
        {
            get
            {
                if( _d == null || _d.refID != 0)
                {
                    Desenho d = new Desenho ( Sige3AppBase.Database );
                    d.InsertTemp();
                    d.Tipo = Business.Relatorios.Enums.DesenhoTipos.CaixaDados;
                    if( _Relatorio != null)
                        d.refRelatorio = _Relatorio.ID;

                    _d = d;
                }

                return _d;

            }
        }

        /// <summary>
        /// lista must exist before ListSelect runs. A filter set after Init only applies on the
        /// next refresh.
        /// </summary>
        public override void Init( QuabeLor.Forms.FormMioBase frm , object tag )
        {
            base.Init( frm , tag );
            OnGridResize += new Event( ucTabelaChaves_OnGridResize );
            lista = new CaixaDadoList ( Sige3AppBase.Database );
            ListSelect();
            GridFormat();
           
            #region Comandos

            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            // Comandos
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
            #endregion

        }

        public override void InitMenu()
        {
            base.Menu_Add_Item(CalteviaResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.DropDown );
            base.Menu_Add_Item(CalteviaResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Botton);
            base.Menu_Add_Item(CalteviaResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar") );

            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());



            OnRefresh += new Event(ucTabelaChaves_OnRefresh);
        }


        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// Adds the Local and Posicao columns at half width each, then binds lista's current
        /// contents.
        /// </summary>
        protected override void GridFormat()
        {

            DefaultColumns.Add(new DataGridColumn("TipoLocal", CalteviaResources.Local, 0.5f));
            DefaultColumns.Add(new DataGridColumn("PosicaoY", CalteviaResources.Posicao , 0.5f));
         
            SetGridColumns();

            GridAddRows();
        }




        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        public CaixaDado GetCaixaDado()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return (CaixaDado) grid.SelectedRows[0].DataBoundItem;
        }
        /// <summary>
        /// Collects every selected row into a new list, or returns null when nothing is selected.
        /// Delete relies on DeleteTest having required a selection.
        /// </summary>
        CaixaDadoList GetCaixaDadoList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            CaixaDadoList lst = new CaixaDadoList(Sige3AppBase.Database);
            for (int cnt = 0; cnt < grid.SelectedRows.Count; cnt++)
            {
                lst.Add((CaixaDado)grid.SelectedRows[cnt].DataBoundItem);
            }
            return lst;


        }

        void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.DesenhoList:
                    lista.SelectByDesenhoList(FilterD);
                    break;
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }


        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// Stores the DesenhoList that ListSelect uses and that editing requires. It takes effect
        /// at Init or on the next refresh.
        /// </summary>
        public void FilterByDesenhoList(DesenhoList dl)
        {
            Filter = FilterType.DesenhoList;
            FilterD = dl;
        }
        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;

        }

        /// <summary>
        /// A null box leaves the grid unchanged.
        /// </summary>
        private void InsertRow(CaixaDado  d)
        {
            if (d == null)return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }

        private void UpdateRow( CaixaDado d)
        {
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        #region Comandos

        /// <summary>
        /// Opens frmCaixaDado.Insert with the shared temporary design, the report and the filter
        /// parameters.
        /// </summary>
        protected override void Insert(object sender, object tag)
        {
            InsertRow( frmCaixaDado.Insert(Design , _Relatorio, param));
        }
        protected override bool InsertTest() { return true; }

        /// <summary>
        /// Reloads the selected box by its ID and fetches its Desenho from FilterD. Both are passed
        /// by reference to frmCaixaDado.Update, so the edited box is what UpdateRow writes back.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            CaixaDado d = GetCaixaDado();
            d.Select(d.ID);
            Desenho opcoes = GetDesenho();
            frmCaixaDado.Update(ref d, ref opcoes, _Relatorio, param);
            UpdateRow(d);
        }
        /// <summary>
        /// Edit needs exactly one selected row and a DesenhoList filter, because GetDesenho looks
        /// the design up in FilterD.
        /// </summary>
        bool EditTest() { return GetCaixaDado() != null && grid.SelectedRows.Count == 1 && FilterD != null; }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(frmCaixaDado.Delete, GetCaixaDadoList().AsGeneric);
        }
        /// <summary>
        /// Any selection, single or multiple, enables delete; BindDelete passes all selected boxes
        /// to frmCaixaDado.Delete.
        /// </summary>
        protected override bool DeleteTest() { return GetCaixaDado() != null; }

        #endregion

        /// <summary>
        /// Looks up, in FilterD, the Desenho with type CaixaDados and the first selected box's ID.
        /// Returns null when no row is selected.
        /// </summary>
        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0) return null;
            CaixaDado p = (CaixaDado) grid.SelectedRows[0].DataBoundItem;
            return FilterD.GetByTipoID(Business.Relatorios.Enums.DesenhoTipos.CaixaDados , p.ID);
        }

        /// <summary>
        /// Reselects before rebinding so the current filter and any database changes show.
        /// </summary>
        void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        void ucTabelaChaves_OnGridResize()
        {
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }


    }
}
