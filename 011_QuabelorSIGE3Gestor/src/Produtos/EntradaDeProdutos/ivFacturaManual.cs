/*
 * Runs an item viewer for entering a manual invoice: a Documento with user, date, manual number
 * and series, observations and product lines in a DocumentGrid. OnLoad finds the configured
 * pending-collection series and stores its ID, or closes the parent form if there is none.
 * DataBind then ties the controls to the document, and the grid's TotaisChange event refreshes the
 * total labels. Save checks the series and manual fields, fills the document from the selected
 * user or the public client, and saves and integrates it inside one database transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms.Documentos;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Utils;
using QuabeLor.Business.Documentos.Integracoes;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public class ivFacturaManual : ItemViewer
    {
        CGroupBox cGroupBox1;
        CLabel cLabel1;
        CLabel cLabel2;
        CComboBox cmbUtilizador;
        CDateTime dtpData;
        CTextBox txtNumDocumento;
        CLabel cLabel4;
        CTextBox txtObs;
        CLabel cLabel6;
        DocumentGrid Linhas;
        CGroupBox cGroupBox2;
        GroupBox groupBox2;
        Label label1;
        CLabel lblTotal;
        CLabel lblTotalSemIva;
        Label label2;
        CTextBox txtSerieManual;
        CLabel cLabel5;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivFacturaManual()
        {
            InitializeComponent();

            Linhas.ShowIva = false;

            Action = Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosEntrada;
            Title = MioResources.FacturaManual;

            // The Produtos command has ItemCommand set to false, so it is not tied to a selected
            // item.
            var c = AddCommand<object>(MioResources.Produtos, QuabeLor.Resources.Properties.Resources.produto, p => ShowProdutos());
            c.ItemCommand = false;
            Linhas.AutoGenerateColumns = false;
            Linhas.AllowUserToAddRows = true;
            Linhas.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            Linhas.TotaisChange += new Sub(Linhas_TotaisChange);
            cmbUtilizador.SelectedIndexChanged += this.cmbUtilizador_SelectedIndexChanged;
            // This runs after InitializeComponent, so Empty replaces the NoMovementDocument line
            // type set by the designer.
            Linhas.TipoDeLinhas = DocumentoLinhaTipos.Empty;

            cLabel1.Text = MioResources.Utilizador;
            cLabel2.Text = MioResources.Data;
            cLabel4.Text = MioResources.NumeroDocumento;
            cLabel5.Text = MioResources.Serie;
            cLabel6.Text = MioResources.Observacoes;
            cGroupBox1.Text = MioResources.DadosDoDocumento;
            label1.Text = MioResources.TotalSemIVA + ":";
            label2.Text = MioResources.Total + ":";

            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
        }

        private void cmbUtilizador_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDoc();
        }

        private void cmbTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDoc();
        }

        /// <summary>
        /// There are three cases. With a user and a series, the document is filled from the user's
        /// account. With only a series, it is filled with the public client from the parameters. If
        /// GetSerie returns null, the last branch runs with a null series, the current time and the
        /// document's own Terceiro.
        /// </summary>
        void FillDoc()
        {
            if (Item != null && Item.Utilizador != null && GetSerie() != null)
                Item.FillUtilizador(GetSerie(), Item.Data, Item.Utilizador.GetConta());
            else if (Item != null && GetSerie() != null)
                Item.FillTerceiro(GetSerie(), Item.Data, MioApplication.SIGE.Params.ClientePublico);
            else
                Item.FillTerceiro(GetSerie(), Sige3AppBase.Now, Item.Terceiro);
        }

        void Linhas_TotaisChange()
        {
            UpdateTotais();
        }

        /// <summary>
        /// base.OnLoad runs only when a series exists, so binding never starts without one. The
        /// series ID is kept in SerieID, and GetSerie reloads it later.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var s = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.PendenteDeCobranca, null);
            if (s == null)
            {
                MsgBox.ShowError("Tem de preencher a série:Factura Manual");
                this.ParentForm.Close();
            }
            else
            {
                SerieID = s.ID;
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Unlike the bound label, the total with IVA is formatted here with MioConv.MoneyToStr.
        /// </summary>
        private void UpdateTotais()
        {
            lblTotal.Text = MioConv.MoneyToStr(Item.TotalComIva);
            lblTotalSemIva.Text = Item.Totais.Total1SemIvaAsStr;
        }

        public Documento Item
        {
            get
            {
                return base.Item as Documento;
            }
            // The setter also resets the grid's DataSource, so the lines always show the document
            // now held by the viewer.
            set
            {
                base.Item = value;
                Linhas.DataSource = value;
            }
        }

        public long SerieID { get; set; }

        /// <summary>
        /// A SerieID of 0 means no series was resolved, and the method returns null. Otherwise it
        /// reads the series from the database on each call.
        /// </summary>
        public TipoDocumentoSerie GetSerie()
        {
            if (SerieID == 0)
                return null;
            return TipoDocumentoSerie.GetByID(Sige3AppBase.Database, SerieID);
        }

        /// <summary>
        /// base.DataBind runs first. The grid gets its DataSource last, after LoadProdutos, so the
        /// product filter is in place before the lines are bound.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            txtNumDocumento.Bind(Item, "NumeroManual");            
            txtSerieManual.Bind(Item, "SerieManual");

            txtObs.Bind(Item, "Obs");
            dtpData.Bind(Item, "Data");

            lblTotalSemIva.Bind(Item.Totais, "Total1SemIvaAsStr");
            lblTotal.Bind(Item, "TotalComIva");

            cmbUtilizador.Bind(Item, "refUtilizador", GetListaUtilizadores());
            cmbUtilizador.DropDownStyle = ComboBoxStyle.DropDownList;

            LoadProdutos();
            Linhas.DataSource = Item;
        }

        UtilizadorList GetListaUtilizadores()
        {
            var l = UtilizadorList.GetAll();
            l.SortByNome();

            return l;
        }

        TipoDocumentoSerieList GetListaSeries()
        {
            var l = new TipoDocumentoSerieList(Sige3AppBase.Database);
            if (MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.PendenteDeCobranca, null) != null)
                l.Add(MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.PendenteDeCobranca, null));
            if (MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.PendenteDeCobranca, null) != null)
                l.Add(MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.PendenteDeCobranca, null));

            return l;
        }

        public override Result Save()
        {
            // ValidateChildren pushes values still being edited into the bound document before the
            // checks below read NumeroManual and SerieManual.
            ValidateChildren();

            if (GetSerie() == null)
                return Result.Error(MioResources.ÉNecessárioIdentificarTipoDocumento);

            if (Validacao.EVazio(Item.NumeroManual))
                return Result.Error(MioResources.Tem_de_preencher_o_numero_do_documento);

            if (Validacao.EVazio(Item.SerieManual))
                return Result.Error(MioResources.Tem_de_preencher_a_serie_do_documento);
            
                        
            // FillDoc is called here so the saved document reflects the user chosen at this
            // moment, not only at the last combo change.
            FillDoc();

            try
            {
                Sige3AppBase.Database.StartTransaction();
                var r = base.Save();

                // The duplicate check runs after base.Save and inside the transaction. It passes
                // the document's HashControl and its own ID to the query. A duplicate turns even a
                // successful save into an error.
                if (DocumentoExiste())
                    r = Result.Error(MioResources.O_documento_ja_existe);

                if (r.NotOk)
                {
                    // The rollback undoes the insert, so the ID is reset to 0 and the document is
                    // not left holding an ID that no longer exists.
                    Item.ID = 0;
                    Sige3AppBase.Database.Rollback();
                    return r;
                }

                // A document already in SendedToCloud status is first desintegrated, and then
                // integrated again below.
                if (Item.Status == DocumentoStatus.SendedToCloud)
                    Item.Desintegrar(false);

                var res = Item.Integrar(false);
                if (!res.IsOk())
                {
                    Sige3AppBase.Database.Rollback();
                    Item.ID = 0;
                    return Result.Error(res.ErrorMsg);
                }
            
                // The commit happens only after both the save and the integration succeed. Either
                // failure rolls back everything written in this transaction.
                Sige3AppBase.Database.Commit();

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                Item.ID = 0;
                Sige3AppBase.Database.Rollback();

                return Result.Error(ex);
            }
        }

        private bool DocumentoExiste()
        {
            return Sige3AppBase.Database.PropertiesProvider.ExisteDocumentoManual(Item.HashControl, Item.ID);
        }

        /// <summary>
        /// Opens the product list, then reapplies the grid's product filter so changes made there
        /// show up. It always returns true.
        /// </summary>
        public bool ShowProdutos()
        {
            lvProdutos.ShowAll();
            LoadProdutos();
            return true;
        }

        private void LoadProdutos()
        {
            // Refreshes the grid's product choices by calling the filter with a null supplier.
            Linhas.FilterProdutosByFornecedor(null);
        }

        /// <summary>
        /// Both factories mark the new document as DocumentoManual before showing the viewer. New
        /// discards the dialog result, and NewDialog returns it.
        /// </summary>
        public static void New()
        {
            var doc = new Documento(Sige3AppBase.Database);
            doc.DocumentoManual = true;

            ItemViewer.ShowForm<ivFacturaManual>(doc);
        }

        public static DialogResult NewDialog()
        {
            var doc = new Documento(Sige3AppBase.Database);
            doc.DocumentoManual = true;

            return ItemViewer.ShowForm<ivFacturaManual>(doc);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtSerieManual = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNumDocumento = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Linhas = new QuabeLor.Forms.NewForms.Documentos.DocumentGrid();
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTotal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTotalSemIva = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).BeginInit();
            this.cGroupBox2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Linhas);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(848, 564);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.txtSerieManual);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.txtNumDocumento);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.dtpData);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cmbUtilizador);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.cGroupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(838, 87);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados do documento";
            // 
            // txtSerieManual
            // 
            this.txtSerieManual.Location = new System.Drawing.Point(121, 56);
            this.txtSerieManual.Name = "txtSerieManual";
            this.txtSerieManual.OnlyNumbers = false;
            this.txtSerieManual.Size = new System.Drawing.Size(124, 20);
            this.txtSerieManual.TabIndex = 9;
            // 
            // cLabel5
            // 
            this.cLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(25, 63);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(31, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Serie";
            // 
            // txtNumDocumento
            // 
            this.txtNumDocumento.Location = new System.Drawing.Point(687, 56);
            this.txtNumDocumento.Name = "txtNumDocumento";
            this.txtNumDocumento.OnlyNumbers = false;
            this.txtNumDocumento.Size = new System.Drawing.Size(108, 20);
            this.txtNumDocumento.TabIndex = 7;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(568, 59);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(117, 13);
            this.cLabel4.TabIndex = 5;
            this.cLabel4.Text = "Número do Documento";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(687, 23);
            this.dtpData.Name = "dtpData";
            this.dtpData.NullToToday = true;
            this.dtpData.Size = new System.Drawing.Size(108, 20);
            this.dtpData.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(568, 25);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Data";
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(121, 22);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = null;
            this.cmbUtilizador.Size = new System.Drawing.Size(432, 21);
            this.cmbUtilizador.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 25);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Utilizador";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(121, 13);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(711, 65);
            this.txtObs.TabIndex = 10;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(16, 16);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(70, 13);
            this.cLabel6.TabIndex = 9;
            this.cLabel6.Text = "Observações";
            // 
            // Linhas
            // 
            this.Linhas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Linhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Linhas.Location = new System.Drawing.Point(5, 176);
            this.Linhas.Name = "Linhas";
            this.Linhas.ShowIva = false;
            this.Linhas.Size = new System.Drawing.Size(838, 333);
            this.Linhas.TabIndex = 11;
            this.Linhas.TipoDeLinhas = QuabeLor.Business.Documentos.DocumentoLinhaTipos.NoMovementDocument;
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.txtObs);
            this.cGroupBox2.Controls.Add(this.cLabel6);
            this.cGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox2.Location = new System.Drawing.Point(5, 92);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(838, 84);
            this.cGroupBox2.TabIndex = 13;
            this.cGroupBox2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTotal);
            this.groupBox2.Controls.Add(this.lblTotalSemIva);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(5, 509);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(838, 50);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(773, 22);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(28, 13);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "0.0€";
            // 
            // lblTotalSemIva
            // 
            this.lblTotalSemIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalSemIva.AutoSize = true;
            this.lblTotalSemIva.Location = new System.Drawing.Point(593, 22);
            this.lblTotalSemIva.Name = "lblTotalSemIva";
            this.lblTotalSemIva.Size = new System.Drawing.Size(28, 13);
            this.lblTotalSemIva.TabIndex = 2;
            this.lblTotalSemIva.Text = "0.0€";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(727, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Total:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(505, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total sem iva:";
            // 
            // ivFacturaManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFacturaManual";
            this.Size = new System.Drawing.Size(858, 654);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).EndInit();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
