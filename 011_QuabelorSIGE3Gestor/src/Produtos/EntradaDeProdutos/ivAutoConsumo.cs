/*
 * Shows and saves a Documento in an ItemViewer. The constructor sets up the cost grid and the
 * labels. DataBind binds the totals and loads the products and users. Save writes the document and
 * runs its integration inside one database transaction. When the grid's totals change, the
 * TotaisChange event reaches UpdateTotais, which refreshes the two total labels. The Item setter
 * and DataBind both point the grid's DataSource at the same Documento. New opens an empty
 * Documento in this viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using MioApplication = QuabeLor.Business.MioApplication;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public class ivAutoConsumo : QuabeLor.Forms.NewForms.ItemViewer
	{


        #region Designer

        private System.Windows.Forms.GroupBox groupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTotal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTotalSemIva;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private QuabeLor.Forms.NewForms.Documentos.DocumentGridCusto Linhas;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpData;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbObs;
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
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTotal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTotalSemIva = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.dtpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Linhas = new QuabeLor.Forms.NewForms.Documentos.DocumentGridCusto();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.Linhas);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Size = new System.Drawing.Size(810, 347);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTotal);
            this.groupBox2.Controls.Add(this.lblTotalSemIva);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 297);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 50);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(708, 22);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(28, 13);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "0.0€";
            // 
            // lblTotalSemIva
            // 
            this.lblTotalSemIva.AutoSize = true;
            this.lblTotalSemIva.Location = new System.Drawing.Point(528, 22);
            this.lblTotalSemIva.Name = "lblTotalSemIva";
            this.lblTotalSemIva.Size = new System.Drawing.Size(28, 13);
            this.lblTotalSemIva.TabIndex = 2;
            this.lblTotalSemIva.Text = "0.0€";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(662, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Total:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(440, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total sem iva:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbObs);
            this.groupBox3.Controls.Add(this.cLabel3);
            this.groupBox3.Controls.Add(this.cLabel1);
            this.groupBox3.Controls.Add(this.cmbUtilizador);
            this.groupBox3.Controls.Add(this.dtpData);
            this.groupBox3.Controls.Add(this.cLabel2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(810, 93);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // tbObs
            // 
            this.tbObs.Location = new System.Drawing.Point(94, 48);
            this.tbObs.Multiline = true;
            this.tbObs.Name = "tbObs";
            this.tbObs.OnlyNumbers = false;
            this.tbObs.Size = new System.Drawing.Size(641, 38);
            this.tbObs.TabIndex = 9;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(16, 51);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(70, 13);
            this.cLabel3.TabIndex = 8;
            this.cLabel3.Text = "Observações";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(208, 21);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 7;
            this.cLabel1.Text = "Utilizador";
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = true;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(275, 18);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = null;
            this.cmbUtilizador.Size = new System.Drawing.Size(461, 21);
            this.cmbUtilizador.TabIndex = 6;
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(52, 19);
            this.dtpData.Name = "dtpData";
            this.dtpData.NullToToday = true;
            this.dtpData.Size = new System.Drawing.Size(108, 20);
            this.dtpData.TabIndex = 5;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 21);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Data";
            // 
            // Linhas
            // 
            this.Linhas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Linhas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Linhas.Location = new System.Drawing.Point(0, 92);
            this.Linhas.Name = "Linhas";
            this.Linhas.Size = new System.Drawing.Size(810, 205);
            this.Linhas.TabIndex = 17;
            this.Linhas.TiposLinha = QuabeLor.Business.Documentos.DocumentoLinhaTipos.Normal;
            // 
            // ivAutoConsumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAutoConsumo";
            this.Size = new System.Drawing.Size(820, 437);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Contrutores
        public ivAutoConsumo()
		{
			InitializeComponent();
            
            this.Linhas.AutoGenerateColumns = false;
            this.Linhas.AllowUserToAddRows = true;
            this.Linhas.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.Linhas.TotaisChange += Linhas_TotaisChange;
            // This runs after InitializeComponent, so All replaces the Normal line type that the
            // designer set.
            this.Linhas.TiposLinha = DocumentoLinhaTipos.All;

            this.Action = Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosAutoConsumo;
            this.Title = MioResources.AutoConsumo;

            // Both totals show a formatted zero until DataBind binds them to the item.
            this.lblTotal.Text = MioConv.MoneyToStr(0);
            this.lblTotalSemIva.Text = MioConv.MoneyToStr(0);

            this.label2.Text = MioResources.Total+":";
            this.label1.Text =  MioResources.TotalSemIVA+":";
            

            this.cLabel3.Text = MioResources.Observacoes;
            this.cLabel1.Text = MioResources.Utilizador;
            this.cLabel2.Text = MioResources.Data;
		}
        #endregion
        private void Linhas_TotaisChange()
        {
            this.UpdateTotais();
        }
        private void UpdateTotais()
        {
            // This reads Item, so it only works once a Documento is set. Otherwise the `as` cast
            // yields null and this line throws.
            this.lblTotal.Text = MioConv.MoneyToStr(this.Item.TotalComIva);
            this.lblTotalSemIva.Text = this.Item.Totais.Total1SemIvaAsStr;
        }

        /// <summary>
        /// The getter returns null when the base item is not a Documento. The setter also hands the
        /// same object to the grid, so the grid edits this document's lines directly.
        /// </summary>
        public new Documento Item
        {
            get
            {
                return base.Item as Documento;
            }
            set
            {
                base.Item = value;
                this.Linhas.DataSource = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();


            // The label shows the preformatted string from Totais, while lblTotal binds the raw
            // TotalComIva value.
            this.lblTotalSemIva.Bind(Item.Totais, "Total1SemIvaAsStr");
            this.lblTotal.Bind(Item, "TotalComIva");

            this.LoadProdutos();
            this.LoadUtilizadores();

            // The grid is bound again after the product and user lists are loaded, so that it
            // reflects the current Item.
            this.Linhas.DataSource = Item;
        }

        
        private void LoadUtilizadores()
        {
            // Setting null first detaches the previous list before the new user list and its
            // Nome/ID members are applied.
            this.cmbUtilizador.DataSource = null;
            this.cmbUtilizador.DataSource = UtilizadorList.SelectByAutoConsumo();
            this.cmbUtilizador.DisplayMember = "Nome";
            this.cmbUtilizador.ValueMember = "ID";
        }

        public override Result Save()
        {
            // With no user chosen, SelectedItem is null, so Save returns an error before any
            // transaction starts.
            Utilizador iUtilizador = (Utilizador) cmbUtilizador.SelectedItem;
            if (iUtilizador == null) return Result.Error(MioResources.ÉNecessarioEscolherUtilizador);
            
            try
            {
                // The steps run in this order: open the transaction, pick the series for the
                // chosen date, fill the user data and Obs, run the base save, undo any earlier
                // integration, integrate, then commit. A failing step rolls back and returns
                // early.
                Sige3AppBase.Database.StartTransaction();
                var serie = GetSerieAutoConsumo(dtpData.Value);
                this.Item.FillUtilizador(serie, dtpData.Value, iUtilizador.GetForcedContaAutoConsumo());
                
                this.Item.Obs = this.tbObs.Text;
                var saveResult = base.Save();
                if (saveResult.NotOk) {Sige3AppBase.Database.Rollback();return saveResult;}
                
                // A document that is already integrated, for example one being saved again, is
                // first desintegrated so that Integrar can run on it once more.
                if (this.Item.Status == DocumentoStatus.Integrado)
                    Item.Desintegrar(false);

				var integracaoResult = this.Item.Integrar(false);
				if(!integracaoResult.IsOk())
				{
                    Sige3AppBase.Database.Rollback();
					return Result.Error(integracaoResult.ErrorMsg);
				}
                Sige3AppBase.Database.Commit();
				return Result.NewOk();
            }
            catch (Exception exception1)
            {
                Sige3AppBase.Database.Rollback();
				return Result.Error(exception1.Message);
            }
        }

        #region Produtos

        /// <summary>
        /// This always returns true, whatever the two calls do.
        /// </summary>
        public bool ShowProdutos()
        {
            lvProdutos.ShowAll();
            LoadProdutos();
            return true;
        }

        private void LoadProdutos()
        {
            // DataBind and ShowProdutos both call this, so both refresh the grid's product choices
            // in the same way.
            this.Linhas.FilterProdutosByFornecedor(null, null);
        }
        
        #endregion

        public static void New()
        {
            // The new document is created on the application database, the same one Save uses for
            // its transaction.
            var doc = new Documento(Sige3AppBase.Database);
            ivAutoConsumo.ShowForm<ivAutoConsumo>(doc);
        }

        private static TipoDocumentoSerie GetSerieAutoConsumo(DateTime data)
        {
            // The series is chosen for the date the document carries, the one picked in dtpData.
            return MioApplication.SIGE.Params.Serie.GetSerie(data, QuabeLor.Types.Enums.TipoConfiguracaoSerie.AutoConsumo, null);                
        }
    }
}
