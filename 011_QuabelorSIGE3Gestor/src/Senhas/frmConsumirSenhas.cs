/*
 * Form that marks tickets as consumed by their barcode for a chosen day. The user types a code and
 * presses Enter or the button, and both paths call Consumir. Consumir looks the ticket up, checks
 * that it is valid for the chosen day and not already consumed, then saves it with state
 * Consumido. On a successful save it appends a row to the grid, so the grid only holds this
 * session's consumptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Senhas;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Senhas
{
    public class frmConsumirSenhas : Form
    {
        private CDateTime cDia;
        private CLabel lDia;
        private CGroupBox cGroupBox1;
        private CButton cButton1;
        private CLabel cLabel1;
        private CTextBox cCB;
        private CGroupBox cGroupBox2;
        private CDataGrid grid;
        private DataGridViewTextBoxColumn CodigoBarras;
        private DataGridViewTextBoxColumn Dia;
        private System.ComponentModel.IContainer components = null;

        public frmConsumirSenhas()
        {
            InitializeComponent();
            this.Text = MioResources.Consumir + " " + MioResources.Senhas;
            // Keeps the two designer columns, since rows are added by hand as object arrays.
            grid.AutoGenerateColumns = false;
            cDia.Value = DateTime.Now;
        }

        public static void Run()
        {
            frmConsumirSenhas frm = new frmConsumirSenhas();
            frm.ShowDialog();
        }

        private void cCB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the code without clicking the button.
            if (e.KeyChar == '\r')
                Consumir();
        }

        private void cButton1_Click(object sender, EventArgs e)
        {
            Consumir();
        }

        private void Consumir()
        {
            // A code that isn't found gives the same error as an invalid ticket.
            Senha s = Senha.GetByCodigo(cCB.Text);

            if (s != null)
            {
                // Validity for the chosen day is checked before the consumed state, so an invalid
                // ticket always reports as invalid.
                if (!s.IsValido(cDia.Value))
                    MsgBox.ShowError(MioResources.SenhaInvalida);
                else if (s.Estado == SenhaEstados.Consumido)
                    MsgBox.ShowError(MioResources.Senha + " " + MioResources.Consumida);
                else
                {
                    s.Estado = SenhaEstados.Consumido;
                    // The row shows the chosen day from cDia, not the current time.
                    if (!s.Update())
                    {
                        MsgBox.ShowError(MioResources.Nao_foi_possivel_consumir);
                    }
                    else
                        grid.Rows.Add(new object[] { s.CodigoBarras, MioConv.DateToStr(cDia.Value, "") });

                }
            }
            else
                MsgBox.ShowError(MioResources.SenhaInvalida);
            // The box is cleared after every outcome so the next code can be typed straight away.
            this.cCB.Text = "";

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
            this.cDia = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lDia = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cButton1 = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCB = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.CodigoBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // cDia
            // 
            this.cDia.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cDia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cDia.Location = new System.Drawing.Point(22, 25);
            this.cDia.Name = "cDia";
            this.cDia.NullToToday = true;
            this.cDia.Size = new System.Drawing.Size(99, 20);
            this.cDia.TabIndex = 0;
            // 
            // lDia
            // 
            this.lDia.AutoSize = true;
            this.lDia.Location = new System.Drawing.Point(29, 9);
            this.lDia.Name = "lDia";
            this.lDia.Size = new System.Drawing.Size(26, 13);
            this.lDia.TabIndex = 1;
            this.lDia.Text = "Dia:";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cButton1);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.cCB);
            this.cGroupBox1.Controls.Add(this.cDia);
            this.cGroupBox1.Controls.Add(this.lDia);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(618, 57);
            this.cGroupBox1.TabIndex = 2;
            this.cGroupBox1.TabStop = false;
            // 
            // cButton1
            // 
            this.cButton1.AutoDisable = true;
            this.cButton1.Hash = null;
            this.cButton1.Icone = null;
            this.cButton1.iconeSize = 16;
            this.cButton1.Location = new System.Drawing.Point(525, 12);
            this.cButton1.Name = "cButton1";
            this.cButton1.Size = new System.Drawing.Size(65, 33);
            this.cButton1.TabIndex = 4;
            this.cButton1.Text = "Consumir";
            this.cButton1.UseVisualStyleBackColor = true;
            this.cButton1.Click += new System.EventHandler(this.cButton1_Click);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(325, 9);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(75, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Codigo barras:";
            // 
            // cCB
            // 
            this.cCB.Location = new System.Drawing.Point(317, 25);
            this.cCB.Name = "cCB";
            this.cCB.OnlyNumbers = false;
            this.cCB.Size = new System.Drawing.Size(155, 20);
            this.cCB.TabIndex = 2;
            this.cCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cCB_KeyPress);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.grid);
            this.cGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox2.Location = new System.Drawing.Point(0, 57);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(618, 275);
            this.cGroupBox2.TabIndex = 3;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Consumos";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoBarras,
            this.Dia});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.List = null;
            this.grid.Location = new System.Drawing.Point(3, 16);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SearchDisplay = null;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(612, 256);
            this.grid.TabIndex = 0;
            // 
            // CodigoBarras
            // 
            this.CodigoBarras.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CodigoBarras.DataPropertyName = "CB";
            this.CodigoBarras.FillWeight = 70F;
            this.CodigoBarras.HeaderText = "Código de barras";
            this.CodigoBarras.Name = "CodigoBarras";
            // 
            // Dia
            // 
            this.Dia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dia.DataPropertyName = "Dia";
            this.Dia.FillWeight = 30F;
            this.Dia.HeaderText = "Dia";
            this.Dia.Name = "Dia";
            // 
            // frmConsumirSenhas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 332);
            this.Controls.Add(this.cGroupBox2);
            this.Controls.Add(this.cGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConsumirSenhas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmConsumirSenhas";
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
