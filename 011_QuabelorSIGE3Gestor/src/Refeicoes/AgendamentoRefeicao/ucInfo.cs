/*
 * Shows an InfoList supplied from outside in a three-column grid of name, details and quantity.
 * All base buttons are hidden and the menu holds only a separator. The caller assigns Lista, or
 * leaves it unset to show an empty list. Init and RefreshGrid both pull that list into the grid
 * through ListSelect. A MioWizard reference can be stored on the control, and the filter field has
 * the single value none.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Relatorios;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Wizard;
using QuabeLor.Strings;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Produtos;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.AgendamentoRefeicao
{
    public class ucInfo : ListBase
    {
        /// <summary>
        /// Backing field for Lista; while it is null, every read of Lista returns a new empty
        /// InfoList.
        /// </summary>
        private InfoList _ul = null;
        private MioWizard _Wizard;
        public enum FilterType
        {
            none
        }
        /// <summary>
        /// Lista que está a ser utilizada - definida exteriormente
        /// </summary>
        public InfoList Lista { get { return _ul == null ? new InfoList() : _ul; } set { _ul = value; } }

        FilterType Filter = FilterType.none;
        /// <summary>
        /// The list currently bound to the grid; it may be the caller's list or a private empty
        /// one.
        /// </summary>
        private InfoList lista;

        public ucInfo()
        {
            InitializeComponent();
            HideAllButtons();
        }

        public MioWizard MioWizard { get { return _Wizard; } set { _Wizard = value; } }

        public override void Init(QuabeLor.Forms.FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            // Codify events for other components
            OnGridResize += new Event(ucCartoes_OnGridResize);
            // Inicialização de grid
            lista = new InfoList();
            // Builds the columns and then the content under a wait cursor, which is reset
            // afterwards.
            LoadGrid();

            // Register component on command manager
            Form.Commands.NewControl(this);
            // Run authorization logic
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu.Items.Add(new ToolStripSeparator());

            this.OnRefresh += new Event(ucCartoes_OnRefresh);
        }

        private void LoadGrid()
        {
            SetCursorWait(true);
            GridFormat();
            // Conlteúdo da grid
            ListSelect();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // Width fractions add up to 1 (0.5 + 0.375 + 0.125).
            DefaultColumns.Add(new DataGridColumn("Nome", .50f));
            DefaultColumns.Add(new DataGridColumn("Detalhes", .375f));
            DefaultColumns.Add(new DataGridColumn("Quantidade", .125f));

            SetGridColumns();
        }

        private void ListSelect()
        {
            // Clears the previously bound list only when it is not the caller's list, so a list
            // assigned through Lista is never emptied here. After Init, the private list created
            // there is the one cleared before it is swapped out.
            if (!object.ReferenceEquals(lista, _ul)) lista.Clear();
            lista = Lista;

            GridAddRows();
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        private void GridAddRows()
        {
            // Binds an empty list instead of null.
            if (lista == null) lista = new InfoList();
            grid.SetDataSource(lista.AsGeneric);
        }

        public void RefreshGrid()
        {
            ListSelect();
        }

        private void ucCartoes_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        /// <summary>
        /// Ajustar as colunas da grid com o redimensionamento do form
        /// </summary>
        private void ucCartoes_OnGridResize()
        {
            // The weights are 3/7, 2/7, 1/7 and 1/7 of the width.
            GridColumnsResize(new float[] { 0.42857143f, 0.2857143f, 0.14285715f, 0.14285715f });
        }
        #region Component

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucInfo";
            this.Size = new System.Drawing.Size(510, 374);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
