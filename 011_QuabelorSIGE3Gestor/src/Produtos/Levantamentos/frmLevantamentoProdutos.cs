/*
 * Lists product pickups for a date range, either for all users or for one. The constructor sets
 * the range to today, attaches handlers that keep the start and end dates consistent, and fills
 * the user combo with an extra "all" entry. It also gives Shearch to the Resultados viewer as its
 * list method, and the search button refreshes that viewer. Card readers are connected when the
 * form is shown and disconnected when it closes. A card read selects its user in the combo.
 */
using QuabeLor.Applications;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Levantamentos
{
    public class frmLevantamentoProdutos : QuabeLor.Forms.NewForms.Dialog
    {
        private lvLevantamentoProdutos Resultados;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid Grid;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicio;
        private QuabeLor.Forms.Common.MioBotao btnPesquisa;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cutilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private System.ComponentModel.IContainer components = null;

        public frmLevantamentoProdutos()
        {
            this.InitializeComponent();
            this.dtInicio.Value = Sige3AppBase.Now.Date;
            // One day is added and one second taken off, so a start of 00:00:00 gives an end of
            // 23:59:59 on the same day.
            this.dtFim.Value = Sige3AppBase.Now.Date.AddDays(1).AddSeconds(-1);

            // The handlers are attached only after both initial values are set, so those
            // assignments trigger no date adjustment.
            this.dtInicio.ValueChanged += dtInicio_ValueChanged;
            this.dtFim.ValueChanged += dtFim_ValueChanged;

            this.cutilizador.BindList("NomeCompleto", GetUtilizadorList());
            this.Resultados.SetListMethod(Shearch);
            // lercartao is connected on Shown and disconnected on FormClosing, so card reads reach
            // this form only while it is open.
            this.Shown += new EventHandler(frmLevantamentoProdutos_Shown);
            this.FormClosing += new FormClosingEventHandler(frmLevantamentoProdutos_FormClosing);
            
            this.cLabel3.Text = MioResources.Utilizador;
            this.Resultados.Title = MioResources.Produtos;
            this.btnOk.Text = MioResources.Fechar;
            this.cLabel2.Text = MioResources.DataFinal;
            this.cLabel1.Text = MioResources.DataInicial;
            this.btnPesquisa.Text = MioResources.Pesquisar;
            this.Text = MioResources.LevantamentoProdutos;
        }
        void frmLevantamentoProdutos_FormClosing(object sender, FormClosingEventArgs e)
        {
            Sige3AppBase.Instance.CardReadersDisConnect(lercartao);
        }
        void frmLevantamentoProdutos_Shown(object sender, EventArgs e)
        {
            Sige3AppBase.Instance.CardReadersConnect(lercartao);
            // inicializar o leitor de cartoes
            
        }
        void lercartao(ConnectCardResponse resp)
        {
            // && binds tighter than ||, so this returns when resp is null or when both its Cartao
            // and its Utilizador are null.
            if (resp == null || resp.Cartao == null && resp.Utilizador == null)
                return;

            // An inactive card gives an error with its state. A card with an active validity is
            // checked against the current time. Any other response, including one with no card but
            // with a user, selects that user.
            if (resp.Cartao != null && !resp.Cartao.IsActivo)
            {
                MsgBox.Go(MsgTipo.Err, MioResources.CartaoBloquear + resp.Cartao.Estado.ToString(), MsgBots.Ok);
            }
            else if (resp.Cartao != null && resp.Cartao.ValidadeActiva)
                {
                    // A positive result from MioCompare.Dates shows the expiry error, and the user
                    // is then not selected.
                    if (MioCompare.Dates(resp.Cartao.DataValidade, Sige3AppBase.Now) > 0)
                        MsgBox.Go(MsgTipo.Err, MioResources.CartaoComValidadeExpirada, MsgBots.Ok);
                    else
                        SetSelectedUtilizador(resp.Utilizador); 
                    
                }
                else
                    SetSelectedUtilizador(resp.Utilizador);


        }

        private void SetSelectedUtilizador(Utilizador utilizador)
        {
            // The match is made by UtilizadorID. When no combo item matches, the current selection
            // stays as it is.
            if (utilizador == null) return;
            for (int i = 0; i < cutilizador.Items.Count; i++)
            {
                if (((Utilizador)cutilizador.Items[i]).UtilizadorID == utilizador.UtilizadorID)
                {
                    cutilizador.SelectedIndex = i;
                    return;
                }
            }
        }

        private UtilizadorList GetUtilizadorList()
        {
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectAllByNome();
            
            // This unsaved user, named with the "all" text, keeps ID 0, and Shearch reads that ID
            // as "no user filter".
            Utilizador U = new Utilizador(Sige3AppBase.Database);
            U.Nome = MioResources.Todos;
            l.Insert(0, U);

            return l;
        }

        private void dtFim_ValueChanged(object sender, EventArgs e)
        {
            // When Dates(start, end) returns -1, the start moves to one second after the day
            // before the end, e.g. an end of 23:59:59 gives a start of 00:00:00 on the same day.
            if (MioCompare.Dates(this.dtInicio.Value, this.dtFim.Value) == -1)
                this.dtInicio.Value = this.dtFim.Value.AddDays(-1).AddSeconds(1);
        }

        private void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            // This mirrors dtFim_ValueChanged: the end is moved to one day after the start minus
            // one second.
            if (MioCompare.Dates(this.dtInicio.Value, this.dtFim.Value) == -1)
                this.dtFim.Value = this.dtInicio.Value.AddDays(1).AddSeconds(-1);

        }

        private LevaProdutoList Shearch()
        {
            Utilizador U = cutilizador.GetSelected<Utilizador>();

            // ID 0 is the "all" entry from GetUtilizadorList, so it searches by dates alone; any
            // other user also filters by that user.
            if (U.ID == 0)
                return LevaProdutoList.SelectDatas(this.dtInicio.Value, this.dtFim.Value);
            else
                return LevaProdutoList.SelectDatasUtilizador(this.dtInicio.Value, this.dtFim.Value, U);
        }

        public static DialogResult Run()
        {
            return Run<frmLevantamentoProdutos>();
        }

        private void btnPesquisa_Click_1(object sender, EventArgs e)
        {
            // The button does not query anything itself: it refreshes Resultados, whose list
            // method was set to Shearch in the constructor.
            this.Resultados.Refresh();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLevantamentoProdutos));
            this.Resultados = new lvLevantamentoProdutos();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.btnPesquisa = new QuabeLor.Forms.Common.MioBotao();
            this.cutilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.Resultados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.cGroupBox1.SuspendLayout();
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
            this.Resultados.HideApagar = true;
            this.Resultados.HideEdit = true;
            this.Resultados.HideFechar = false;
            this.Resultados.HideNew = true;
            this.Resultados.Icon = ((System.Drawing.Icon)(resources.GetObject("Resultados.Icon")));
            this.Resultados.Location = new System.Drawing.Point(-1, 94);
            this.Resultados.Name = "Resultados";
            this.Resultados.Padding = new System.Windows.Forms.Padding(5);
            this.Resultados.ParentObject = null;
            this.Resultados.ShowButtons = false;
            this.Resultados.ShowSearsh = true;
            this.Resultados.Size = new System.Drawing.Size(526, 409);
            this.Resultados.TabIndex = 19;
            this.Resultados.Title = "Produtos";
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
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(404, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(5, 19);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(50, 13);
            this.cLabel3.TabIndex = 17;
            this.cLabel3.Text = "Utilizador";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(206, 49);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(52, 13);
            this.cLabel2.TabIndex = 17;
            this.cLabel2.Text = "Data final";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(7, 49);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(59, 13);
            this.cLabel1.TabIndex = 16;
            this.cLabel1.Text = "Data inicial";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(270, 45);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.Size = new System.Drawing.Size(111, 20);
            this.dtFim.TabIndex = 15;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(82, 45);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.Size = new System.Drawing.Size(112, 20);
            this.dtInicio.TabIndex = 14;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.CheckPermission = true;
            this.btnPesquisa.CommandID = ((long)(0));
            this.btnPesquisa.CommandKey = "";
            this.btnPesquisa.DefaultButton = false;
            this.btnPesquisa.Enabled2 = true;
            this.btnPesquisa.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPesquisa.Hash = null;
            this.btnPesquisa.Icone = null;
            this.btnPesquisa.IconKey = null;
            this.btnPesquisa.Image = null;
            this.btnPesquisa.IsTranslated = false;
            this.btnPesquisa.Location = new System.Drawing.Point(418, 42);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.ShortcutText = "";
            this.btnPesquisa.ShowShortcut = false;
            this.btnPesquisa.Size = new System.Drawing.Size(102, 26);
            this.btnPesquisa.TabIndex = 22;
            this.btnPesquisa.Text = "Pesquisar";
            this.btnPesquisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisa.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click_1);
            // 
            // cutilizador
            // 
            this.cutilizador.AutoSort = true;
            this.cutilizador.CanHaveNull = false;
            this.cutilizador.ConstrutorVazio = false;
            this.cutilizador.DisableSearch = false;
            this.cutilizador.FormattingEnabled = true;
            this.cutilizador.InListRefresh = false;
            this.cutilizador.Location = new System.Drawing.Point(82, 15);
            this.cutilizador.Name = "cutilizador";
            this.cutilizador.NullName = "Nenhum";
            this.cutilizador.Size = new System.Drawing.Size(299, 21);
            this.cutilizador.TabIndex = 6;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.btnOk);
            this.cGroupBox1.Location = new System.Drawing.Point(8, 497);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(512, 56);
            this.cGroupBox1.TabIndex = 23;
            this.cGroupBox1.TabStop = false;
            // 
            // frmLevantamentoProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 558);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.Resultados);
            this.Controls.Add(this.cutilizador);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.dtInicio);
            this.Name = "frmLevantamentoProdutos";
            this.Text = "Levantamento de Produtos";
            this.Resultados.ResumeLayout(false);
            this.Resultados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
