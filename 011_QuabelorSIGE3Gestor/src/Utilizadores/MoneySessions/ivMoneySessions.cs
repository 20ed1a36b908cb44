/*
 * Read-only detail view of one money session. On DataBind it loads the session's events into a
 * grid of description, notes, coins and value, and formats the three numeric columns as money. The
 * OK button is hidden, so the viewer can only be closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.MoneySessions
{
    public class ivMoneySessions : ItemViewer
    {
        private CDataGrid grid;
        private DataGridViewTextBoxColumn Descricao;
        private DataGridViewTextBoxColumn Notas;
        private DataGridViewTextBoxColumn Moedas;
        private DataGridViewTextBoxColumn Valor;
        private System.ComponentModel.IContainer components = null;

        public ivMoneySessions()
        {
            InitializeComponent();
            Action = Securities.Financeiro.CarregamentoAutomatico;
            Title = MioResources.CarregamentoAutomatico;
            grid.CellFormatting += new DataGridViewCellFormattingEventHandler(grid_CellFormatting);
            btnOk.Visible = false;
            btnCancel.Text = MioResources.Fechar;
        }

        /// <summary>
        /// Columns 1 to 3 are Notas, Moedas and Valor, in the order they were added to the grid.
        /// Each value is cast to decimal before MioConv.MoneyToStr, so these properties must hold
        /// decimals.
        /// </summary>
        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3)
                e.Value = MioConv.MoneyToStr((decimal)e.Value);
        }

        /// <summary>
        /// Typed view of base.Item; yields null when the item is not a MoneySession.
        /// </summary>
        public MoneySession Item
        {
            get { return base.Item as MoneySession; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Item must already be a MoneySession here, since its ID selects the event rows shown.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            var list = new MoneySessionEventList(Sige3AppBase.Database);
            list.SelectRowByMoneySession(Item.ID);
            grid.DataSource = list;
        }

        public string MioResource
        {
            get;
            set;
        }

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
            this.grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Notas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Moedas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grid);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Descricao,
            this.Notas,
            this.Moedas,
            this.Valor});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.List = null;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SearchDisplay = null;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(434, 299);
            this.grid.TabIndex = 0;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            this.Descricao.FillWeight = 55F;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            // 
            // Notas
            // 
            this.Notas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Notas.DataPropertyName = "Notas";
            this.Notas.FillWeight = 15F;
            this.Notas.HeaderText = "Notas";
            this.Notas.Name = "Notas";
            // 
            // Moedas
            // 
            this.Moedas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Moedas.DataPropertyName = "Moedas";
            this.Moedas.FillWeight = 15F;
            this.Moedas.HeaderText = "Moedas";
            this.Moedas.Name = "Moedas";
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Valor.DataPropertyName = "Valor";
            this.Valor.FillWeight = 15F;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            // 
            // ivMoneySessions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMoneySessions";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
