/*
 * Shows series configuration records in a dialog, with a category tree on the left and a filter
 * bar above the list. LoadTree adds a root node with one child per TipoConfiguracaoSerie value
 * other than Indefinido, and keeps the enum value in each child's Tag. The list control gets
 * GetList as its list method. The form calls Refresh on load, after a tree selection, and after a
 * filter or date change. GetList reads the selected node, the filter combo and the date picker,
 * queries the configurations, and removes those whose series belongs to another entity or
 * establishment.
 */
using System;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Business;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Forms.NewForms;
using System.ComponentModel;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Types.Enums;
using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    public class frmConfiguracaoSerie : Dialog
    {
        private SplitContainer splitContainer1;
        private QuabeLor.Forms.NewForms.CommonControls.CTreeView Tree;
        private lvTipoDocumentoSeriePostoAplicacao ConfigSeries;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpData;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoFiltro;
        private Panel panel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;

        /// <summary>
        /// InitializeComponent must run first so Tree and ConfigSeries exist before LoadTree fills
        /// the tree and GetList is registered. SetListMethod is called before any Refresh below.
        /// </summary>
        public frmConfiguracaoSerie()
        {
            InitializeComponent();
            LoadTree();
            ConfigSeries.SetListMethod(GetList);
            this.Text = MioResources.Series;
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;
            cmbTipoFiltro.BindList<TipoFilro>(FormatTipoFilro);
            Tree.ImageList.Images.Add(QuabeLor.Resources.Properties.Resources.icon_configurar);
            Tree.AfterSelect += Tree_AfterSelect;
            Tree.ExpandAll();
            // Setting the index raises SelectedIndexChanged, which sets dtpData's visibility and
            // refreshes the list. Which filter index 2 means depends on the order BindList and
            // AutoSort give the items.
            cmbTipoFiltro.SelectedIndex = 2;
        }

        void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // With no selection it falls back to the root node. The root has no Tag, so it yields
            // Indefinido.
            if (Tree.SelectedNode == null) Tree.SelectedNode = Tree.Nodes[0];
            Object data = Tree.SelectedNode.Tag;
            TipoConfiguracaoSerie SerieTipo = TipoConfiguracaoSerie.Indefinido;
            if (data != null)
                SerieTipo = (TipoConfiguracaoSerie)data;
            // Tipo is set before Refresh so the list control holds the same category GetList reads
            // from the tree.
            ConfigSeries.Tipo = SerieTipo;
            ConfigSeries.Refresh();
        }
        private void LoadTree()
        {
            TreeNode td = Tree.Nodes.Add(MioResources.Todas);
            Array a = Enum.GetValues(typeof(TipoConfiguracaoSerie));
            foreach (Object o in a)
            {
                if (((TipoConfiguracaoSerie)o) != TipoConfiguracaoSerie.Indefinido)
                {
                    // Unless ConfigDocs.IsCertificado is true, the NumeradorSaftPT category is
                    // left out of the tree.
                    if (!QuabeLor.Business.Documentos.ConfigDocs.IsCertificado && IsPT((TipoConfiguracaoSerie)o)) continue;
                    TreeNode t = new TreeNode(QuabeLor.BusinessLayer.Enums.EnumList.GetTipoConigSerie((TipoConfiguracaoSerie)o));
                    t.ImageIndex = 0;
                    t.SelectedImageIndex = 0;
                    t.Tag = (TipoConfiguracaoSerie)o;
                    td.Nodes.Add(t);
                }
            }
            // Sorts the nodes by display text, so the categories appear in alphabetical order, not
            // enum order.
            Tree.Sort();
        }

        /// <summary>
        /// Only NumeradorSaftPT returns true; every other value returns false.
        /// </summary>
        private bool IsPT(TipoConfiguracaoSerie tipoConfiguracaoSerie)
        {
            switch (tipoConfiguracaoSerie)
            {
                case TipoConfiguracaoSerie.NumeradorSaftPT: return true;
            }
            return false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ConfigSeries.Refresh();   
        }

        private void cmbTipoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only AData shows the date picker, because only that filter reads dtpData.Value in
            // GetList.
            TipoFilro tFiltro = cmbTipoFiltro.GetSelected<TipoFilro>();
            switch (tFiltro)
            {
                case TipoFilro.Activa: dtpData.Visible = false; break;
                case TipoFilro.AData: dtpData.Visible = true; break;
                case TipoFilro.Todos: dtpData.Visible = false; break;
            }
            ConfigSeries.Refresh();
        }

        private void dtpData_ValueChanged(object sender, EventArgs e)
        {
            ConfigSeries.Refresh();
        }

        public System.Collections.IEnumerable GetList()
        {
            Object data = null;
            if (Tree.SelectedNode == null) Tree.SelectedNode = Tree.Nodes[0];
            data = Tree.SelectedNode.Tag;
            TipoConfiguracaoSerie SerieTipo = TipoConfiguracaoSerie.Indefinido;
            if (data != null)
                SerieTipo = (TipoConfiguracaoSerie)data;
            // Each of the three filter cases replaces this empty list. It is returned only when
            // the combo holds some other value.
            TipoDocumentoSeriePostoAplicacaoList lis = new TipoDocumentoSeriePostoAplicacaoList(Sige3AppBase.Database);
            TipoFilro tFiltro = cmbTipoFiltro.GetSelected<TipoFilro>();
            switch (tFiltro)
            {
                case TipoFilro.Activa:
                    lis = TipoDocumentoSeriePostoAplicacaoList.GetByData(Sige3AppBase.Now,SerieTipo);
                    break;
                case TipoFilro.AData:
                    lis = TipoDocumentoSeriePostoAplicacaoList.GetByData(dtpData.Value, SerieTipo);
                    break;
                case TipoFilro.Todos:
                    lis = TipoDocumentoSeriePostoAplicacaoList.GetByTipo(SerieTipo);
                    break;
            }
            // Runs before EntidadeActual.ID is read in the next filter.
            Sige3AppBase.SetEntidadeIfNull();
            // A configuration whose series is gone (none chosen, or deleted) stays listed, to be deleted.
            lis.RemoveAll(p => p.Serie != null && p.Serie.refEntidade != Sige3AppBase.Database.EntidadeActual.ID);
            // With no Computer info the establishment compared is 0. A series with establishment 3
            // is then removed, and one with 0 is kept.
            lis.RemoveAll(p => p.Serie != null && p.Serie.refEstablecimento != (Sige3AppBase.Info.Computer==null?0:Sige3AppBase.Info.Computer.refEstablecimento));

            return lis;
        }

        /// <summary>
        /// Returns an empty string for any value other than the three handled.
        /// </summary>
        public string FormatTipoFilro(TipoFilro t)
        {
            switch (t)
            {
                case TipoFilro.Activa: return MioResources.Activa;
                case TipoFilro.AData: return MioResources.Data;
                case TipoFilro.Todos: return MioResources.Todas;
                default: return "";
            }
        }

        /// <summary>
        /// Builds a new form each time and shows it modally, returning the dialog result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            frmConfiguracaoSerie f = new frmConfiguracaoSerie();
            return f.ShowDialog();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ConfigSeries starts with Tipo Indefinido. The combo and date picker event handlers are
        /// wired here, so they already fire when the constructor sets the combo index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Tree = new QuabeLor.Forms.NewForms.CommonControls.CTreeView(this.components);
            this.ConfigSeries = new QuabeLor.SIGE3.Gestor.Documentos.Series.lvTipoDocumentoSeriePostoAplicacao();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbTipoFiltro = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.dtpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Tree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ConfigSeries);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(734, 525);
            this.splitContainer1.SplitterDistance = 256;
            this.splitContainer1.TabIndex = 0;
            // 
            // Tree
            // 
            this.Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree.HideSelection = false;
            this.Tree.ImageIndex = 0;
            this.Tree.Location = new System.Drawing.Point(0, 0);
            this.Tree.Name = "Tree";
            this.Tree.SelectedImageIndex = 0;
            this.Tree.Size = new System.Drawing.Size(256, 525);
            this.Tree.TabIndex = 0;
            // 
            // ConfigSeries
            // 
            this.ConfigSeries.AutoLoadRelatoriosContexto = false;
            this.ConfigSeries.CanClose = true;
            this.ConfigSeries.CanDelete = true;
            this.ConfigSeries.CanEdit = true;
            this.ConfigSeries.CanNew = true;
            this.ConfigSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigSeries.HideApagar = false;
            this.ConfigSeries.HideEdit = false;
            this.ConfigSeries.HideFechar = false;
            this.ConfigSeries.HideNew = false;
            this.ConfigSeries.Icon = null;
            this.ConfigSeries.Location = new System.Drawing.Point(0, 45);
            this.ConfigSeries.Name = "ConfigSeries";
            this.ConfigSeries.Padding = new System.Windows.Forms.Padding(5);
            this.ConfigSeries.ParentObject = null;
            this.ConfigSeries.ShowButtons = true;
            this.ConfigSeries.ShowSearsh = true;
            this.ConfigSeries.Size = new System.Drawing.Size(474, 480);
            this.ConfigSeries.TabIndex = 0;
            this.ConfigSeries.Tipo = QuabeLor.Types.Enums.TipoConfiguracaoSerie.Indefinido;
            this.ConfigSeries.Title = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.dtpData);
            this.panel1.Controls.Add(this.cmbTipoFiltro);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 45);
            this.panel1.TabIndex = 2;
            // 
            // cmbTipoFiltro
            // 
            this.cmbTipoFiltro.AutoSort = true;
            this.cmbTipoFiltro.CanHaveNull = false;
            this.cmbTipoFiltro.ConstrutorVazio = false;
            this.cmbTipoFiltro.DisableSearch = false;
            this.cmbTipoFiltro.FormattingEnabled = true;
            this.cmbTipoFiltro.InListRefresh = false;
            this.cmbTipoFiltro.Location = new System.Drawing.Point(76, 11);
            this.cmbTipoFiltro.Name = "cmbTipoFiltro";
            this.cmbTipoFiltro.NullName = "Nenhum";
            this.cmbTipoFiltro.Size = new System.Drawing.Size(153, 21);
            this.cmbTipoFiltro.TabIndex = 0;
            this.cmbTipoFiltro.SelectedIndexChanged += new System.EventHandler(this.cmbTipoFiltro_SelectedIndexChanged);
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(304, 12);
            this.dtpData.Name = "dtpData";
            this.dtpData.NullToToday = true;
            this.dtpData.Size = new System.Drawing.Size(84, 20);
            this.dtpData.TabIndex = 1;
            this.dtpData.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 14);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(29, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Filtro";
            // 
            // frmConfiguracaoSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 525);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmConfiguracaoSerie";
            this.Text = "frmConfiguracaoSerie";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
