/*
 * Provides the editor for a monthly-fee schedule entry, a GestaoEspacoBase that is always flagged
 * as a mensalidade. The constructor localizes the labels and subscribes to changes of the local
 * combo. DataBind binds the local, the product group, the name and the start and end dates to the
 * item. The product-group choices depend on the item's local, so they are rebound whenever that
 * combo's selection changes.
 */
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using System;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public class ivGestaoEspacosMensalidades : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDataFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDataInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime DFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime DInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbLocal;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cLocal;
        private System.ComponentModel.IContainer components = null;

        public ivGestaoEspacosMensalidades()
        {
            this.InitializeComponent();
            this.lbDataFim.Text = QuabeLor.Strings.MioResources.DataFim;
            this.lbDataInicio.Text = QuabeLor.Strings.MioResources.DataInicial;
            this.lbNome.Text = QuabeLor.Strings.MioResources.Nome;
            this.lbProduto.Text = QuabeLor.Strings.MioResources.ProdutoGrupo;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            // Uses the same SecurityNS entry as ivGestaoEspacosPages, so both editors fall under
            // one permission.
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.GestaoEspacosPag;
            this.Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.requisicoes;
            this.Title = QuabeLor.Strings.MioResources.Horarios_de_mensalidades;
            this.cLocal.SelectedIndexChanged += new EventHandler(cLocal_SelectedIndexChanged);
        }

        /// <summary>
        /// Reads Item.Local rather than the combo's selected value, so the rebind uses whatever
        /// local the item holds when the event fires. When the item has no local, the old list
        /// stays.
        /// </summary>
        void cLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Item.Local != null)
            {
                this.cbProduto.Bind(this.Item, "refProdutoGrupo", this.Item.Local.GetGruposGE());
            }
        }

        /// <summary>
        /// The as-cast yields null if the base item is not a GestaoEspacoBase, and every member
        /// access below would then throw.
        /// </summary>
        private GestaoEspacoBase Item
        {
            get { return base.Item as GestaoEspacoBase; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Only the locals returned by SelectForGE are offered here, not every access local.
            this.cLocal.Bind(this.Item, "refAcessoLocal", AcessoLocalList.SelectForGE(Sige3AppBase.Database));

            // With a local, the groups come from that local. An already saved item without a local
            // (ID above 0) gets a one-element list holding its current group, so the stored value
            // can still be shown. A new item without a local leaves cbProduto unbound until a
            // local is picked.
            if (this.Item.Local != null)
            {
                this.cbProduto.Bind(this.Item, "refProdutoGrupo", this.Item.Local.GetGruposGE());
            }
            else if (this.Item.ID > 0)
            {
                ProdutoGrupoList gList = new ProdutoGrupoList(Sige3AppBase.Database);
                gList.Add(this.Item.ProdutoGrupo);
                this.cbProduto.Bind(this.Item, "refProdutoGrupo", gList);
            }

            this.txtNome.Bind(Item, "nome");
            this.DInicio.Bind(Item, "DataI");
            this.DFim.Bind(Item, "DataF");
            // This is set after the bindings on every DataBind, so an item opened here is marked
            // as a mensalidade even if it was created elsewhere.
            Item.IsMensalidade = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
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
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.DInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.DFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lbDataInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbDataFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbLocal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbLocal);
            this.panel1.Controls.Add(this.cLocal);
            this.panel1.Controls.Add(this.lbDataFim);
            this.panel1.Controls.Add(this.lbDataInicio);
            this.panel1.Controls.Add(this.DFim);
            this.panel1.Controls.Add(this.DInicio);
            this.panel1.Controls.Add(this.lbProduto);
            this.panel1.Controls.Add(this.cbProduto);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Size = new System.Drawing.Size(431, 131);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(116, 15);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(297, 20);
            this.txtNome.TabIndex = 3;
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(11, 18);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(64, 13);
            this.lbNome.TabIndex = 2;
            this.lbNome.Text = "Designação";
            // 
            // lbProduto
            // 
            this.lbProduto.AutoSize = true;
            this.lbProduto.Location = new System.Drawing.Point(13, 72);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.Size = new System.Drawing.Size(44, 13);
            this.lbProduto.TabIndex = 9;
            this.lbProduto.Text = "Produto";
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.ConstrutorVazio = false;
            this.cbProduto.DisableSearch = false;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.InListRefresh = false;
            this.cbProduto.Location = new System.Drawing.Point(116, 69);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = null;
            this.cbProduto.Size = new System.Drawing.Size(297, 21);
            this.cbProduto.TabIndex = 8;
            // 
            // DInicio
            // 
            this.DInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.DInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DInicio.Location = new System.Drawing.Point(81, 104);
            this.DInicio.Name = "DInicio";
            this.DInicio.NullToToday = true;
            this.DInicio.Size = new System.Drawing.Size(81, 20);
            this.DInicio.TabIndex = 10;
            // 
            // DFim
            // 
            this.DFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.DFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DFim.Location = new System.Drawing.Point(332, 104);
            this.DFim.Name = "DFim";
            this.DFim.NullToToday = true;
            this.DFim.Size = new System.Drawing.Size(81, 20);
            this.DFim.TabIndex = 11;
            // 
            // lbDataInicio
            // 
            this.lbDataInicio.AutoSize = true;
            this.lbDataInicio.Location = new System.Drawing.Point(15, 110);
            this.lbDataInicio.Name = "lbDataInicio";
            this.lbDataInicio.Size = new System.Drawing.Size(60, 13);
            this.lbDataInicio.TabIndex = 12;
            this.lbDataInicio.Text = "Data Início";
            // 
            // lbDataFim
            // 
            this.lbDataFim.AutoSize = true;
            this.lbDataFim.Location = new System.Drawing.Point(266, 111);
            this.lbDataFim.Name = "lbDataFim";
            this.lbDataFim.Size = new System.Drawing.Size(49, 13);
            this.lbDataFim.TabIndex = 13;
            this.lbDataFim.Text = "Data Fim";
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.Location = new System.Drawing.Point(13, 45);
            this.lbLocal.Name = "lbLocal";
            this.lbLocal.Size = new System.Drawing.Size(33, 13);
            this.lbLocal.TabIndex = 17;
            this.lbLocal.Text = "Local";
            // 
            // cLocal
            // 
            this.cLocal.AutoSort = true;
            this.cLocal.CanHaveNull = false;
            this.cLocal.ConstrutorVazio = false;
            this.cLocal.DisableSearch = false;
            this.cLocal.FormattingEnabled = true;
            this.cLocal.InListRefresh = false;
            this.cLocal.Location = new System.Drawing.Point(116, 42);
            this.cLocal.Name = "cLocal";
            this.cLocal.NullName = null;
            this.cLocal.Size = new System.Drawing.Size(297, 21);
            this.cLocal.TabIndex = 16;
            // 
            // ivGestaoEspacosMensalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivGestaoEspacosMensalidades";
            this.Size = new System.Drawing.Size(441, 221);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
