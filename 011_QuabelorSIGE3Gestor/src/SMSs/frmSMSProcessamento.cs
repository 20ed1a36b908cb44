/*
 * Dialog that lists SMS and e-mail records between two date-times, filtered by an SMS type. The
 * constructor fills the type combo from the TipoSMS enum, defaults the range to today 00:00:00
 * through 23:59:59, and hooks the two pickers to each other so that moving one can move the other.
 * The list control is handed Shearch, which reads the pickers and combo each time it runs, and the
 * search button calls Resultados.Refresh.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.SMSs;
using QuabeLor.Types.Enums;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class frmSMSProcessamento : QuabeLor.Forms.NewForms.Dialog
    {
        private lvSMS Resultados;
        private CDataGrid Grid;
        private MioBotao btnOk;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CDateTime dtFim;
        private CDateTime dtInicio;
        private CComboBox cmbTipo;
        private CLabel cLabel3;
        private MioBotao btnPesquisa;
        private System.ComponentModel.IContainer components = null;

        public frmSMSProcessamento()
        {
            InitializeComponent();
            
            cmbTipo.BindList<TipoSMS>();
            
            dtInicio.Value = QuabeLor.Sige3.Business.Sige3AppBase.Now.Date;
            // Today plus one day minus one second is the last second of today, e.g. 10-05 00:00:00
            // gives 10-05 23:59:59.
            dtFim.Value = (QuabeLor.Sige3.Business.Sige3AppBase.Now.Date.AddDays(1).AddSeconds(-1));
            dtInicio.ValueChanged += new EventHandler(dtInicio_ValueChanged);
            dtFim.ValueChanged += new EventHandler(dtFim_ValueChanged);
            // Shearch reads the controls when called, not here, so later changes to the filters
            // are used.
            Resultados.SetListMethod(Shearch);
            Resultados.Title = MioResources.SMS_s + " / " + MioResources.Emails;

            btnOk.Text = MioResources.Fechar;
            cLabel2.Text = MioResources.DataHoraFinal;
            cLabel1.Text = MioResources.DataHoraInicial;
            cLabel3.Text = MioResources.Tipo;
            btnPesquisa.Text = MioResources.Pesquisar;
            Text = MioResources.ProcessamentoSMS + " / " + MioResources.Emails;
        }

        /// <summary>
        /// When MioCompare.Dates returns -1 for the pair, the start is moved to one second past one
        /// day before the end, e.g. an end of 10-05 18:00:00 gives a start of 09-05 18:00:01.
        /// </summary>
        private void dtFim_ValueChanged(object sender, System.EventArgs e)
        {
            if (MioCompare.Dates(dtInicio.Value, dtFim.Value) == -1)
                dtInicio.Value = dtFim.Value.AddDays(-1).AddSeconds(1);
        }

        /// <summary>
        /// Mirror of dtFim_ValueChanged: the end becomes one day after the start, minus one second.
        /// </summary>
        private void dtInicio_ValueChanged(object sender, System.EventArgs e)
        {
            if (MioCompare.Dates(dtInicio.Value, dtFim.Value) == -1)
                dtFim.Value = dtInicio.Value.AddDays(1).AddSeconds(-1);
        }

        private SMSList Shearch()
        {
            // The query uses the current range and the enum value selected in cmbTipo.
            return SMSList.SelectByDatasTipo(dtInicio.Value, dtFim.Value, cmbTipo.GetSelected<TipoSMS>());
        }

        public static DialogResult Run() { return Run<frmSMSProcessamento>(); }

        private void btnPesquisa_Click_1(object sender, EventArgs e)
        {
            Resultados.Refresh();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMSProcessamento));
            this.Resultados = new QuabeLor.SIGE3.Gestor.SMSs.lvSMS();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnPesquisa = new QuabeLor.Forms.Common.MioBotao();
            this.Resultados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Resultados
            // 
            this.Resultados.AutoLoadRelatoriosContexto = false;
            this.Resultados.CanClose = true;
            this.Resultados.CanDelete = true;
            this.Resultados.CanEdit = true;
            this.Resultados.CanNew = true;
            this.Resultados.Controls.Add(this.Grid);
            this.Resultados.HideApagar = false;
            this.Resultados.HideEdit = false;
            this.Resultados.HideFechar = false;
            this.Resultados.HideNew = false;
            this.Resultados.Icon = ((System.Drawing.Icon)(resources.GetObject("Resultados.Icon")));
            this.Resultados.Location = new System.Drawing.Point(-1, 95);
            this.Resultados.Name = "Resultados";
            this.Resultados.Padding = new System.Windows.Forms.Padding(5);
            this.Resultados.ParentObject = null;
            this.Resultados.ShowButtons = false;
            this.Resultados.ShowSearsh = true;
            this.Resultados.Size = new System.Drawing.Size(526, 409);
            this.Resultados.TabIndex = 19;
            this.Resultados.Title = "SMS\'s";
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid.List = null;
            this.Grid.Location = new System.Drawing.Point(5, 5);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchDisplay = null;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(516, 399);
            this.Grid.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = false;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
            this.btnOk.Hash = "Abort";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(418, 505);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(102, 26);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "Fechar";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(7, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(85, 13);
            this.cLabel2.TabIndex = 17;
            this.cLabel2.Text = "Data e hora final";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(7, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(92, 13);
            this.cLabel1.TabIndex = 16;
            this.cLabel1.Text = "Data e hora inicial";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(124, 38);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.Size = new System.Drawing.Size(141, 20);
            this.dtFim.TabIndex = 15;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(124, 13);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.Size = new System.Drawing.Size(142, 20);
            this.dtInicio.TabIndex = 14;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(124, 63);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = "Nenhum";
            this.cmbTipo.Size = new System.Drawing.Size(142, 21);
            this.cmbTipo.TabIndex = 20;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(7, 67);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 21;
            this.cLabel3.Text = "Tipo";
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.CheckPermission = true;
            this.btnPesquisa.CommandID = ((long)(0));
            this.btnPesquisa.CommandKey = "";
            this.btnPesquisa.DefaultButton = false;
            this.btnPesquisa.Enabled2 = true;
            this.btnPesquisa.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
            this.btnPesquisa.Hash = null;
            this.btnPesquisa.Icone = null;
            this.btnPesquisa.IconKey = null;
            this.btnPesquisa.Image = null;
            this.btnPesquisa.IsTranslated = false;
            this.btnPesquisa.Location = new System.Drawing.Point(418, 60);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.ShortcutText = "";
            this.btnPesquisa.ShowShortcut = false;
            this.btnPesquisa.Size = new System.Drawing.Size(102, 26);
            this.btnPesquisa.TabIndex = 22;
            this.btnPesquisa.Text = "Pesquisar";
            this.btnPesquisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisa.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Search;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click_1);
            // 
            // frmSMSProcessamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 540);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.Resultados);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.dtInicio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSMSProcessamento";
            this.Text = "Processamento de SMS\'s";
            this.Resultados.ResumeLayout(false);
            this.Resultados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
