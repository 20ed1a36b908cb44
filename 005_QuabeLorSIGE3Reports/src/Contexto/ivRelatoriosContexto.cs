/*
 * Edit form for a RelatorioContexto record, made of four cascading combo boxes: report, place,
 * filter group and filter. The filter group list depends on the selected report. The filter list
 * comes from the selected group, or falls back to the report's own filters when there is no group.
 * The _start flag silences both cascading handlers while DataBind loads the record's current
 * values, so they cannot rebind the lists halfway through.
 */
#region

#endregion

namespace QuabeLor.SIGE3.Reports.Contexto
{
    #region

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor.Business.Relatorios;
    using QuabeLor.Business.Relatorios.Filters;
    using QuabeLor.Business.RelatorioContextos;
    using QuabeLor.Business.RelatorioLocals;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using Resources.Properties;

    #endregion

    public class ivRelatoriosContexto : ItemViewer
    {
        private CLabel cLabel4;
        private CComboBox cmbFiltro;
        private CLabel cLabel3;
        private CComboBox cmbFiltroGrupo;
        private CLabel cLabel2;
        private CComboBox cmbLocal;
        private CLabel cLabel1;
        private CComboBox cmbRelatorio;
        /// <summary>
        /// True only while DataBind runs, and both SelectedIndexChanged handlers return at once
        /// while it is set.
        /// </summary>
        private bool _start = false;
        private IContainer components = null;

        public ivRelatoriosContexto()
        {
            InitializeComponent();

            Title = MioResources.Relatorios_no_contexto;
            Icon = Resources.relatorio;

            // The handlers are attached after InitializeComponent, so the designer setup of the
            // combos does not trigger them.
            cmbFiltroGrupo.SelectedIndexChanged += cmbFiltroGrupo_SelectedIndexChanged;
            cmbRelatorio.SelectedIndexChanged += cmbRelatorio_SelectedIndexChanged;

            cLabel1.Text = MioResources.Relatorio;
            cLabel2.Text = MioResources.Local;
            cLabel3.Text = MioResources.Filtro_grupo;
            cLabel4.Text = MioResources.Filtro;
        }

        #region Campos

        /// <summary>
        /// A report change rebinds the group list to that report's GruposFiltros. The filter list
        /// is rebound here only when no group, or the group with ID 0, ends up selected.
        /// </summary>
        private void cmbRelatorio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_start) return;
            if (cmbRelatorio.SelectedItem != null)
            {
                cmbFiltroGrupo.BindList((cmbRelatorio.SelectedItem as Relatorio).GruposFiltros);
                // For example, if the group selection after rebinding is a group with ID 5, this
                // handler leaves cmbFiltro unchanged.
                if (cmbFiltroGrupo.SelectedItem == null || (cmbFiltroGrupo.SelectedItem as FiltroGrupo).ID == 0)
                    cmbFiltro.BindList((cmbRelatorio.SelectedItem as Relatorio).Filtros);
            }
        }

        /// <summary>
        /// With no group selected, the filters come from the selected report, or from a new
        /// FiltroList over Sige3AppBase.Database when no report is selected either. Any non-null
        /// group, including one with ID 0, supplies its own Filtros here, which differs from the
        /// report handler.
        /// </summary>
        private void cmbFiltroGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_start) return;
            if (cmbFiltroGrupo.SelectedItem == null)
            {
                if (cmbRelatorio.SelectedItem != null)
                {
                    cmbFiltro.BindList((cmbRelatorio.SelectedItem as Relatorio).Filtros);
                }
                else
                    cmbFiltro.BindList(new FiltroList(Sige3AppBase.Database));
            }
            else
                cmbFiltro.BindList((cmbFiltroGrupo.SelectedItem as FiltroGrupo).Filtros);
        }
        #endregion

        #region Binding
        /// <summary>
        /// Uses an "as" cast, so it yields null when the base item is not a RelatorioContexto.
        /// </summary>
        public new RelatorioContexto Item
        {
            get { return base.Item as RelatorioContexto; }
        }

        protected override void DataBind()
        {
            // Set before base.DataBind and before any combo is bound, so none of the Bind calls
            // below trigger the cascading handlers.
            _start = true;
            base.DataBind();
            cmbRelatorio.Bind<RelatorioList>(Item, "refRelatorio");
            cmbLocal.Bind<RelatorioLocalList>(Item, "refRelatorioLocal");
            // Item.Relatorio is dereferenced here, so it must be non-null when binding. With no
            // filter group (or the empty one, ID 0), the filters fall back to all of the report's
            // filters, as cmbRelatorio_SelectedIndexChanged does.
            cmbFiltroGrupo.Bind<FiltroGrupoList>(Item, "refFiltroGrupo", Item.Relatorio.GruposFiltros);
            if (Item.FiltroGrupo != null && Item.FiltroGrupo.ID != 0)
                cmbFiltro.Bind<FiltroList>(Item, "refFiltro", Item.FiltroGrupo.Filtros);
            else
                cmbFiltro.Bind<FiltroList>(Item, "refFiltro", Item.Relatorio.Filtros);
            // Cleared only after cmbFiltro is bound, so user changes made afterwards cascade
            // again.
            _start = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmbFiltroGrupo is the only combo with CanHaveNull set to true, which is how the
        /// null-group branches in the handlers can be reached.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cmbRelatorio = new CComboBox(components);
            cLabel1 = new CLabel(components);
            cLabel2 = new CLabel(components);
            cmbLocal = new CComboBox(components);
            cLabel3 = new CLabel(components);
            cmbFiltroGrupo = new CComboBox(components);
            cLabel4 = new CLabel(components);
            cmbFiltro = new CComboBox(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(cLabel4);
            panel1.Controls.Add(cmbFiltro);
            panel1.Controls.Add(cLabel3);
            panel1.Controls.Add(cmbFiltroGrupo);
            panel1.Controls.Add(cLabel2);
            panel1.Controls.Add(cmbLocal);
            panel1.Controls.Add(cLabel1);
            panel1.Controls.Add(cmbRelatorio);
            panel1.Size = new Size(430, 177);
            // 
            // cmbRelatorio
            // 
            cmbRelatorio.AutoSort = true;
            cmbRelatorio.CanHaveNull = false;
            cmbRelatorio.ConstrutorVazio = false;
            cmbRelatorio.DisableSearch = false;
            cmbRelatorio.FormattingEnabled = true;
            cmbRelatorio.InListRefresh = false;
            cmbRelatorio.Location = new Point(125, 21);
            cmbRelatorio.Name = "cmbRelatorio";
            cmbRelatorio.NullName = null;
            cmbRelatorio.Size = new Size(285, 21);
            cmbRelatorio.TabIndex = 0;
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(17, 29);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(49, 13);
            cLabel1.TabIndex = 1;
            cLabel1.Text = "Relatório";
            // 
            // cLabel2
            // 
            cLabel2.AutoSize = true;
            cLabel2.Location = new Point(17, 67);
            cLabel2.Name = "cLabel2";
            cLabel2.Size = new Size(33, 13);
            cLabel2.TabIndex = 3;
            cLabel2.Text = "Local";
            // 
            // cmbLocal
            // 
            cmbLocal.AutoSort = true;
            cmbLocal.CanHaveNull = false;
            cmbLocal.ConstrutorVazio = false;
            cmbLocal.DisableSearch = false;
            cmbLocal.FormattingEnabled = true;
            cmbLocal.InListRefresh = false;
            cmbLocal.Location = new Point(125, 59);
            cmbLocal.Name = "cmbLocal";
            cmbLocal.NullName = null;
            cmbLocal.Size = new Size(285, 21);
            cmbLocal.TabIndex = 2;
            // 
            // cLabel3
            // 
            cLabel3.AutoSize = true;
            cLabel3.Location = new Point(17, 107);
            cLabel3.Name = "cLabel3";
            cLabel3.Size = new Size(61, 13);
            cLabel3.TabIndex = 5;
            cLabel3.Text = "Filtro Grupo";
            // 
            // cmbFiltroGrupo
            // 
            cmbFiltroGrupo.AutoSort = true;
            cmbFiltroGrupo.CanHaveNull = true;
            cmbFiltroGrupo.ConstrutorVazio = false;
            cmbFiltroGrupo.DisableSearch = false;
            cmbFiltroGrupo.FormattingEnabled = true;
            cmbFiltroGrupo.InListRefresh = false;
            cmbFiltroGrupo.Location = new Point(125, 99);
            cmbFiltroGrupo.Name = "cmbFiltroGrupo";
            cmbFiltroGrupo.NullName = null;
            cmbFiltroGrupo.Size = new Size(285, 21);
            cmbFiltroGrupo.TabIndex = 4;
            // 
            // cLabel4
            // 
            cLabel4.AutoSize = true;
            cLabel4.Location = new Point(17, 145);
            cLabel4.Name = "cLabel4";
            cLabel4.Size = new Size(29, 13);
            cLabel4.TabIndex = 7;
            cLabel4.Text = "Filtro";
            // 
            // cmbFiltro
            // 
            cmbFiltro.AutoSort = true;
            cmbFiltro.CanHaveNull = false;
            cmbFiltro.ConstrutorVazio = false;
            cmbFiltro.DisableSearch = false;
            cmbFiltro.FormattingEnabled = true;
            cmbFiltro.InListRefresh = false;
            cmbFiltro.Location = new Point(125, 137);
            cmbFiltro.Name = "cmbFiltro";
            cmbFiltro.NullName = null;
            cmbFiltro.Size = new Size(285, 21);
            cmbFiltro.TabIndex = 6;
            // 
            // ivRelatoriosContexto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivRelatoriosContexto";
            Size = new Size(440, 267);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
