/*
 * Edits one RelogioPerfilHorario: a year and a week spinner in a top panel are bound to the item,
 * above an embedded lvRelogioHorario list that shows the horarios of that same item. The
 * constructor overrides several designer values. DataBind fills in defaults for a new item, then
 * binds both spinners and points the nested list at the item.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Forms.NewForms.CommonControls;
using System.Windows.Forms;
using QuabeLor.Business.TempoIO;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class ivRelogioPontoPeriodo: QuabeLor.Forms.NewForms.ItemViewer
    {
        private Panel panel3;
        private Utilizadores.TempoIO.lvRelogioHorario lvRelogioHorario1;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid Grid;
        private Panel panel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nSemana;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cSemana;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lAno;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cAno;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivRelogioPontoPeriodo():base()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Acessos.RelogioPontoPeriodo;
            Title = Strings.MioResources.Periodo;
            cSemana.Text = Strings.MioResources.Semana;
            lvRelogioHorario1.HideFechar = true;
            // The designer sets two decimal places on both spinners and a week maximum of 9999999;
            // these lines and the 1 to 52 week range below replace those values, so year and week
            // stay whole numbers.
            nSemana.DecimalPlaces = 0;
            cAno.DecimalPlaces = 0;
            lAno.Text = Strings.MioResources.Ano;
            nSemana.Minimum = 1;
            nSemana.Maximum = 52;
        }

        public new RelogioPerfilHorario Item
        {
            get
            {
                return base.Item as RelogioPerfilHorario;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            if (Item == null) return;

            // An ID of 0 marks an unsaved item; InsertTemp is called on it and its week starts at
            // 1, both before the nested list receives the item as ParentObject.
            if (Item.ID == 0)
            {
                Item.InsertTemp();
                Item.Semana = 1;
            }

            // Defaults are set before Bind so the spinners show them; for example, a new item with
            // Ano 0 shows the current year.
            if (Item.Ano == 0) Item.Ano = DateTime.Now.Year;

            nSemana.Bind(Item, "Semana");
            cAno.Bind(Item, "Ano");

            if (Item != null)
            {
                // The lambda reads the Item property each time the list loads, so a refresh lists
                // horarios for whatever item the viewer holds at that moment.
                this.lvRelogioHorario1.SetListMethod(() => RelogioHorarioList.GetByPerfil(Item));
                this.lvRelogioHorario1.ParentObject = Item;
                this.lvRelogioHorario1.Refresh();
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cAno = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lAno = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nSemana = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cSemana = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvRelogioHorario1 = new Gestor.Utilizadores.TempoIO.lvRelogioHorario();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cAno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSemana)).BeginInit();
            this.panel3.SuspendLayout();
            this.lvRelogioHorario1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(484, 356);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cAno);
            this.panel2.Controls.Add(this.lAno);
            this.panel2.Controls.Add(this.nSemana);
            this.panel2.Controls.Add(this.cSemana);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(484, 53);
            this.panel2.TabIndex = 17;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // cAno
            // 
            this.cAno.DecimalPlaces = 2;
            this.cAno.Location = new System.Drawing.Point(56, 17);
            this.cAno.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cAno.Name = "cAno";
            this.cAno.ShowMoney = false;
            this.cAno.Size = new System.Drawing.Size(86, 20);
            this.cAno.TabIndex = 19;
            this.cAno.Tag = "";
            this.cAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lAno
            // 
            this.lAno.AutoSize = true;
            this.lAno.Location = new System.Drawing.Point(15, 19);
            this.lAno.Name = "lAno";
            this.lAno.Size = new System.Drawing.Size(26, 13);
            this.lAno.TabIndex = 18;
            this.lAno.Text = "Ano";
            // 
            // nSemana
            // 
            this.nSemana.DecimalPlaces = 2;
            this.nSemana.Location = new System.Drawing.Point(328, 17);
            this.nSemana.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nSemana.Name = "nSemana";
            this.nSemana.ShowMoney = false;
            this.nSemana.Size = new System.Drawing.Size(86, 20);
            this.nSemana.TabIndex = 17;
            this.nSemana.Tag = "";
            this.nSemana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cSemana
            // 
            this.cSemana.AutoSize = true;
            this.cSemana.Location = new System.Drawing.Point(262, 19);
            this.cSemana.Name = "cSemana";
            this.cSemana.Size = new System.Drawing.Size(46, 13);
            this.cSemana.TabIndex = 16;
            this.cSemana.Text = "Semana";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvRelogioHorario1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(484, 303);
            this.panel3.TabIndex = 18;
            // 
            // lvRelogioHorario1
            // 
            this.lvRelogioHorario1.AutoLoadRelatoriosContexto = false;
            this.lvRelogioHorario1.CanClose = true;
            this.lvRelogioHorario1.CanDelete = true;
            this.lvRelogioHorario1.CanEdit = true;
            this.lvRelogioHorario1.CanNew = true;
            this.lvRelogioHorario1.Controls.Add(this.Grid);
            this.lvRelogioHorario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRelogioHorario1.HideApagar = false;
            this.lvRelogioHorario1.HideEdit = false;
            this.lvRelogioHorario1.HideFechar = false;
            this.lvRelogioHorario1.HideNew = false;
            this.lvRelogioHorario1.Icon = null;
            this.lvRelogioHorario1.Location = new System.Drawing.Point(0, 0);
            this.lvRelogioHorario1.Name = "lvRelogioHorario1";
            this.lvRelogioHorario1.NodeObject = null;
            this.lvRelogioHorario1.Padding = new System.Windows.Forms.Padding(5);
            this.lvRelogioHorario1.ParentObject = null;
            this.lvRelogioHorario1.ShowButtons = true;
            this.lvRelogioHorario1.ShowSearsh = true;
            this.lvRelogioHorario1.Size = new System.Drawing.Size(484, 303);
            this.lvRelogioHorario1.TabIndex = 17;
            this.lvRelogioHorario1.Title = "Relógio Horário / Movimentos";
            this.lvRelogioHorario1.ToolStripVisible = false;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid.List = null;
            this.Grid.Location = new System.Drawing.Point(5, 5);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchDisplay = null;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(474, 293);
            this.Grid.TabIndex = 5;
            // 
            // ivRelogioPontoPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRelogioPontoPeriodo";
            this.Size = new System.Drawing.Size(494, 446);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cAno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSemana)).EndInit();
            this.panel3.ResumeLayout(false);
            this.lvRelogioHorario1.ResumeLayout(false);
            this.lvRelogioHorario1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
