/*
 * A modal dialog that searches password records by type, state and date range and shows the
 * matches in a list. The constructor replaces the designer's label texts with localized resources,
 * fills both combos from enums and registers GetList as the list's data method. The list refreshes
 * once when the form loads and again on each click of the search button. Run creates a fresh
 * dialog and shows it modally.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Senhas;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Senhas
{
    public class frmSenhas : QuabeLor.Forms.NewForms.Dialog
    {
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbox;
        private QuabeLor.Forms.Common.MioBotao btnPesquisar;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDe;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbEstado;
        private lvSenhasListar List;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid Grid;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cEstado;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lba;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime CDA;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime CDE;

        public frmSenhas()
        {
            InitializeComponent();
            lbDe.Text = MioResources.De;
            lba.Text = MioResources.A;
            lbEstado.Text = MioResources.Estado;
            lbTipo.Text = MioResources.Tipo;
            gbox.Text = MioResources.Pesquisar;
            // This runs after InitializeComponent, so it overrides the designer's placeholder
            // caption.
            Text = MioResources.Pesquisar + " " +MioResources.Senhas;

            btnPesquisar.Icone = QuabeLor.Resources.Resources.GetIcon("find");

            cEstado.BindList<SenhaEstados>();
            cTipo.BindList<SenhaTipos>(EnumT.ToString);

            List.HideAll();
            // GetList is passed as a delegate, so the query runs only when the list refreshes, not
            // here.
            List.SetListMethod(GetList);
        }

        private SenhaList GetList()
        {
            // The controls are read at call time, so each refresh uses the current choices. The
            // enum selections are passed as ints, and CDE's value goes before CDA's.
            return SenhaList.SelectByEstadoTipos((int)cTipo.GetSelected<SenhaTipos>(),
                (int)cEstado.GetSelected<SenhaEstados>(), CDE.Value, CDA.Value);
        }

        public static System.Windows.Forms.DialogResult Run()
        {
            frmSenhas form = new frmSenhas();
            return form.ShowDialog();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first so Load handlers run before the initial fill.
            base.OnLoad(e);
            List.Refresh(null);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            List.Refresh(null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call then handles the form
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbox = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lba = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CDA = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.CDE = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cEstado = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.btnPesquisar = new QuabeLor.Forms.Common.MioBotao();
            this.lbTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbDe = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbEstado = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.List = new QuabeLor.SIGE3.Gestor.Senhas.lvSenhasListar();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.gbox.SuspendLayout();
            this.List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // gbox
            // 
            this.gbox.Controls.Add(this.lba);
            this.gbox.Controls.Add(this.CDA);
            this.gbox.Controls.Add(this.CDE);
            this.gbox.Controls.Add(this.cEstado);
            this.gbox.Controls.Add(this.cTipo);
            this.gbox.Controls.Add(this.btnPesquisar);
            this.gbox.Controls.Add(this.lbTipo);
            this.gbox.Controls.Add(this.lbDe);
            this.gbox.Controls.Add(this.lbEstado);
            this.gbox.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbox.Location = new System.Drawing.Point(0, 0);
            this.gbox.Name = "gbox";
            this.gbox.Size = new System.Drawing.Size(679, 58);
            this.gbox.TabIndex = 8;
            this.gbox.TabStop = false;
            this.gbox.Text = "Pesquisa";
            // 
            // lba
            // 
            this.lba.AutoSize = true;
            this.lba.Location = new System.Drawing.Point(457, 27);
            this.lba.Name = "lba";
            this.lba.Size = new System.Drawing.Size(13, 13);
            this.lba.TabIndex = 8;
            this.lba.Text = "a";
            // 
            // CDA
            // 
            this.CDA.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.CDA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CDA.Location = new System.Drawing.Point(476, 25);
            this.CDA.Name = "CDA";
            this.CDA.NullToToday = true;
            this.CDA.Size = new System.Drawing.Size(77, 20);
            this.CDA.TabIndex = 7;
            // 
            // CDE
            // 
            this.CDE.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.CDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CDE.Location = new System.Drawing.Point(375, 25);
            this.CDE.Name = "CDE";
            this.CDE.NullToToday = true;
            this.CDE.Size = new System.Drawing.Size(77, 20);
            this.CDE.TabIndex = 6;
            // 
            // cEstado
            // 
            this.cEstado.AutoSort = true;
            this.cEstado.CanHaveNull = false;
            this.cEstado.ConstrutorVazio = false;
            this.cEstado.DisableSearch = false;
            this.cEstado.FormattingEnabled = true;
            this.cEstado.InListRefresh = false;
            this.cEstado.Location = new System.Drawing.Point(237, 24);
            this.cEstado.Name = "cEstado";
            this.cEstado.NullName = "Nenhum";
            this.cEstado.Size = new System.Drawing.Size(97, 21);
            this.cEstado.TabIndex = 5;
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(44, 24);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = "Nenhum";
            this.cTipo.Size = new System.Drawing.Size(141, 21);
            this.cTipo.TabIndex = 4;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.CheckPermission = true;
            this.btnPesquisar.CommandID = ((long)(0));
            this.btnPesquisar.CommandKey = "";
            this.btnPesquisar.DefaultButton = false;
            this.btnPesquisar.Enabled2 = true;
            this.btnPesquisar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnPesquisar.Hash = null;
            this.btnPesquisar.Icone = null;
            this.btnPesquisar.IconKey = null;
            this.btnPesquisar.Image = null;
            this.btnPesquisar.IsTranslated = false;
            this.btnPesquisar.Location = new System.Drawing.Point(571, 21);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ShortcutText = "";
            this.btnPesquisar.ShowShortcut = false;
            this.btnPesquisar.Size = new System.Drawing.Size(87, 24);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // lbTipo
            // 
            this.lbTipo.AutoSize = true;
            this.lbTipo.Location = new System.Drawing.Point(10, 27);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(28, 13);
            this.lbTipo.TabIndex = 0;
            this.lbTipo.Text = "Tipo";
            // 
            // lbDe
            // 
            this.lbDe.AutoSize = true;
            this.lbDe.Location = new System.Drawing.Point(349, 27);
            this.lbDe.Name = "lbDe";
            this.lbDe.Size = new System.Drawing.Size(21, 13);
            this.lbDe.TabIndex = 1;
            this.lbDe.Text = "De";
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            this.lbEstado.Location = new System.Drawing.Point(191, 27);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(40, 13);
            this.lbEstado.TabIndex = 2;
            this.lbEstado.Text = "Estado";
            // 
            // List
            // 
            this.List.AutoLoadRelatoriosContexto = false;
            this.List.CanClose = true;
            this.List.CanDelete = true;
            this.List.CanEdit = true;
            this.List.CanNew = true;
            this.List.Controls.Add(this.Grid);
            this.List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List.HideApagar = false;
            this.List.HideEdit = false;
            this.List.HideFechar = false;
            this.List.HideNew = false;
            this.List.Icon = null;
            this.List.Location = new System.Drawing.Point(0, 58);
            this.List.Name = "List";
            this.List.Padding = new System.Windows.Forms.Padding(5);
            this.List.ParentObject = null;
            this.List.ShowButtons = true;
            this.List.ShowSearsh = true;
            this.List.Size = new System.Drawing.Size(679, 599);
            this.List.TabIndex = 9;
            this.List.Title = "Pré-Inscritos";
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
            this.Grid.Size = new System.Drawing.Size(669, 589);
            this.Grid.TabIndex = 5;
            //
            // frmSenhas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 657);
            this.Controls.Add(this.List);
            this.Controls.Add(this.gbox);
            this.Name = "frmSenhas";
            this.ShowIcon = false;
            this.Text = "frmSenhas";
            this.gbox.ResumeLayout(false);
            this.gbox.PerformLayout();
            this.List.ResumeLayout(false);
            this.List.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
