/*
 * Edits a product financial profile: a name, an account type and three chart-of-account links, for
 * sales, VAT and returns. Each link is shown twice, as a code text box and a combo box of Plano
 * items, and event handlers keep each pair in step in both directions. Typing a code selects the
 * first item whose Codigo starts with the typed text. Choosing an item, or leaving the text box,
 * writes that item's full Codigo back into the box. The IsMe flag is raised while the code itself
 * changes selections or binds data, so those changes are not copied back over the user's text.
 */
namespace QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles
{
    using QuabeLor;
    using QuabeLor.Business.Produtos.PlanoProfiles;
    using QuabeLor.Data;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms.NewForms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Runtime.CompilerServices;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Business.Planos;
    using QuabeLor.Forms;
    using QuabeLor.SIGE3.Gestor.Utilizadores.Contas;
    using QuabeLor.Business.Utilizadores.Contas;
    using QuabeLor.Types.Enums2;
    using QuabeLor.Strings;

    [DesignerCategory("Code")]
    public class ivPlanoProfiles : ItemViewer
    {
        private CGroupBox cGroupBox2;
        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CTextBox txtNome;
        private CTextBox txtDevolucoes;
        private CTextBox txtIVA;
        private CTextBox txtVendas;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CComboBoxSpeed cmbDevolucoes;
        private CComboBoxSpeed cmbIVA;
        private CComboBoxSpeed cmbVendas;
        private CLabel cLabel5;
        private CComboBox cbTipoConta;
        /// <summary>
        /// Set by SelectCombo and DataBind while they change selections, so that SetValue does not
        /// copy the combo's code back into the text box while the user is still typing.
        /// </summary>
        private bool IsMe = false;

        /// <summary>
        /// Handed to every plan combo's Bind call, together with the list loader. It calls
        /// lvPlano.ShowAll.
        /// </summary>
        private Sub subButton = new Sub(() => global::QuabeLor.SIGE3.Gestor.Planos.lvPlano.ShowAll());
        private Sub subButton2 = new Sub(() => global::QuabeLor.SIGE3.Gestor.Utilizadores.Contas.lvContas.ShowAll());


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ivPlanoProfiles() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            Action = SecurityNS.Securities.Financeiro.Configuracao.PerfisFinanceirosProd;

            Title = "Perfil Financeiro Produtos";

            

            // Typing in a code box picks the matching combo item.
            txtDevolucoes.TextChanged += new EventHandler(txtDevolucoes_TextChanged);
            txtIVA.TextChanged += new EventHandler(txtIVA_TextChanged);
            txtVendas.TextChanged += new EventHandler(txtVendas_TextChanged);

            // Picking a combo item writes its code into the paired box. This is skipped while IsMe
            // is set.
            cmbDevolucoes.ComboBox.SelectedValueChanged += new EventHandler(cmbDevolucoes_SelectedValueChanged);
            cmbIVA.ComboBox.SelectedValueChanged += new EventHandler(cmbIVA_SelectedValueChanged);
            cmbVendas.ComboBox.SelectedValueChanged += new EventHandler(cmbVendas_SelectedValueChanged);

            // Leaving a box replaces a partial code with the full code of the item that was
            // matched. For example, the typed text "71" becomes "711".
            txtIVA.LostFocus += new EventHandler(txtIVA_LostFocus);
            txtDevolucoes.LostFocus += new EventHandler(txtDevolucoes_LostFocus);
            txtVendas.LostFocus += new EventHandler(txtVendas_LostFocus);

            cLabel1.Text = MioResources.Nome;
            cGroupBox1.Text = MioResources.Perfil;
            cGroupBox2.Text = MioResources.ContasVendas;
            cLabel4.Text = MioResources.Devolucoes;
            cLabel3.Text = MioResources.IVA;
            cLabel2.Text = MioResources.Vendas;

        }

        void txtVendas_LostFocus(object sender, EventArgs e) {
            SetValue(txtVendas, cmbVendas);
        }

        void txtDevolucoes_LostFocus(object sender, EventArgs e) {
            SetValue(txtDevolucoes, cmbDevolucoes);
        }

        void txtIVA_LostFocus(object sender, EventArgs e) {
            SetValue(txtIVA, cmbIVA);
        }

        void cmbVendas_SelectedValueChanged(object sender, EventArgs e) {
            SetValue(txtVendas, cmbVendas);
        }

        void cmbIVA_SelectedValueChanged(object sender, EventArgs e) {
            SetValue(txtIVA, cmbIVA);
        }

        void cmbDevolucoes_SelectedValueChanged(object sender, EventArgs e) {
            SetValue(txtDevolucoes, cmbDevolucoes);
        }

        /// <summary>
        /// Does nothing when IsMe is set or when nothing is selected. A cleared selection therefore
        /// leaves the typed text in place.
        /// </summary>
        private void SetValue(CTextBox txt, CComboBoxSpeed cmb) {
            if (!IsMe)
                if (cmb.ComboBox.SelectedItem != null) txt.Text = (cmb.ComboBox.SelectedItem as Plano).Codigo;
        }

        void txtVendas_TextChanged(object sender, EventArgs e) {
            SelectCombo(txtVendas, cmbVendas);
        }

        void txtIVA_TextChanged(object sender, EventArgs e) {
            SelectCombo(txtIVA, cmbIVA);
        }

        void txtDevolucoes_TextChanged(object sender, EventArgs e) {
            SelectCombo(txtDevolucoes, cmbDevolucoes);
        }

        /// <summary>
        /// Items are checked in list order and the first prefix match wins. An empty text matches
        /// every Codigo, so clearing the box selects the first item.
        /// </summary>
        private void SelectCombo(CTextBox txt, CComboBoxSpeed cmb) {

            foreach (Plano p in cmb.ComboBox.Items)

                if (p.Codigo.StartsWith(txt.Text)) {
                    // Without IsMe, the SelectedValueChanged event raised by this assignment would
                    // replace the partial text with the full code on every keystroke.
                    IsMe = true;
                    cmb.ComboBox.SelectedItem = p;
                    IsMe = false;
                    return;
                }


            // No item matched, so the combo is cleared. SetValue then sees a null selection and
            // keeps the typed text.
            cmb.ComboBox.SelectedItem = null;

        }
        
        /// <summary>
        /// Typed view of the base item. The `as` cast gives null when the item is not a
        /// PlanoProfile.
        /// </summary>
        public new PlanoProfile Item
        {
            get { return base.Item as PlanoProfile; }
            set { base.Item = value; }
        }

        protected override void DataBind() {
            // IsMe stays true for the whole bind, so selections made by binding do not overwrite
            // the bound codes.
            IsMe = true;
            base.DataBind();

            // Guard shared by the two BindRefresh callbacks. Sales and returns load the same
            // GetByVendas list, so refreshing one combo rebinds the other. The flag stops that
            // rebind from starting the first refresh again, which would otherwise recurse without
            // end.
            var started = false;

            txtNome.Bind(Item, "Nome");
            cmbVendas.Bind(Item, "refPlanoVenda", "Nome", PlanoList.GetByVendas, subButton);
            cmbVendas.BindRefresh = () => {
                if (started) return;
                started = true;
                cmbDevolucoes.Bind(Item, "refPlanoVendaDev", "Nome", PlanoList.GetByVendas, subButton);
                started = false;
            };
            // The VAT combo lists only plans of the Imposto type.
            cmbIVA.Bind(Item, "refPlanoVendaIva", "Nome", () => PlanoList.GetByTipo(PlanoTipos.Imposto), subButton);
            // The account type is stored as an int and shown through EnumT.ToString.
            cbTipoConta.Bind<ContaTipos>(Item, "ContaTipoAsInt", EnumT.ToString);
            cmbDevolucoes.Bind(Item, "refPlanoVendaDev", "Nome", PlanoList.GetByVendas, subButton);
            cmbDevolucoes.BindRefresh = () => {
                if (started) return;
                started = true;
                cmbVendas.Bind(Item, "refPlanoVenda", "Nome", PlanoList.GetByVendas, subButton);
                started = false;
            };
            // The code boxes are bound after the combos. Their TextChanged handlers then select
            // the matching items in lists that are already loaded.
            txtVendas.Bind(Item, "CodPlanoVenda");
            txtIVA.Bind(Item, "CodPlanoVendaIva");
            txtDevolucoes.Bind(Item, "CodPlanoVendaDev");
            IsMe = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {

        }

        private void cLabel5_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cbTipoConta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbDevolucoes = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cmbIVA = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cmbVendas = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.txtDevolucoes = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtIVA = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtVendas = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(428, 212);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            this.cLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(50, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(343, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cbTipoConta);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Location = new System.Drawing.Point(9, 9);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(408, 75);
            this.cGroupBox1.TabIndex = 2;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Perfil";
            // 
            // cbTipoConta
            // 
            this.cbTipoConta.AutoSort = true;
            this.cbTipoConta.CanHaveNull = false;
            this.cbTipoConta.ConstrutorVazio = false;
            this.cbTipoConta.DisableSearch = false;
            this.cbTipoConta.FormattingEnabled = true;
            this.cbTipoConta.InListRefresh = false;
            this.cbTipoConta.Location = new System.Drawing.Point(50, 45);
            this.cbTipoConta.Name = "cbTipoConta";
            this.cbTipoConta.NullName = null;
            this.cbTipoConta.Size = new System.Drawing.Size(121, 21);
            this.cbTipoConta.TabIndex = 8;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(9, 48);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(28, 13);
            this.cLabel5.TabIndex = 2;
            this.cLabel5.Text = "Tipo";
            this.cLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cLabel5.Click += new System.EventHandler(this.cLabel5_Click);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.cmbDevolucoes);
            this.cGroupBox2.Controls.Add(this.cmbIVA);
            this.cGroupBox2.Controls.Add(this.cmbVendas);
            this.cGroupBox2.Controls.Add(this.txtDevolucoes);
            this.cGroupBox2.Controls.Add(this.txtIVA);
            this.cGroupBox2.Controls.Add(this.txtVendas);
            this.cGroupBox2.Controls.Add(this.cLabel4);
            this.cGroupBox2.Controls.Add(this.cLabel3);
            this.cGroupBox2.Controls.Add(this.cLabel2);
            this.cGroupBox2.Location = new System.Drawing.Point(9, 90);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(408, 100);
            this.cGroupBox2.TabIndex = 3;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Contas de Vendas";
            // 
            // cmbDevolucoes
            // 
            this.cmbDevolucoes.BindRefresh = null;
            this.cmbDevolucoes.ButtonSub = null;
            this.cmbDevolucoes.CanHaveNull = false;
            this.cmbDevolucoes.FormattingEnabled = true;
            this.cmbDevolucoes.Location = new System.Drawing.Point(162, 70);
            this.cmbDevolucoes.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDevolucoes.Name = "cmbDevolucoes";
            this.cmbDevolucoes.NullName = null;
            this.cmbDevolucoes.Size = new System.Drawing.Size(231, 21);
            this.cmbDevolucoes.TabIndex = 8;
            // 
            // cmbIVA
            // 
            this.cmbIVA.BindRefresh = null;
            this.cmbIVA.ButtonSub = null;
            this.cmbIVA.CanHaveNull = false;
            this.cmbIVA.FormattingEnabled = true;
            this.cmbIVA.Location = new System.Drawing.Point(162, 43);
            this.cmbIVA.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIVA.Name = "cmbIVA";
            this.cmbIVA.NullName = null;
            this.cmbIVA.Size = new System.Drawing.Size(231, 21);
            this.cmbIVA.TabIndex = 7;
            // 
            // cmbVendas
            // 
            this.cmbVendas.BindRefresh = null;
            this.cmbVendas.ButtonSub = null;
            this.cmbVendas.CanHaveNull = false;
            this.cmbVendas.FormattingEnabled = true;
            this.cmbVendas.Location = new System.Drawing.Point(162, 17);
            this.cmbVendas.Margin = new System.Windows.Forms.Padding(4);
            this.cmbVendas.Name = "cmbVendas";
            this.cmbVendas.NullName = null;
            this.cmbVendas.Size = new System.Drawing.Size(231, 21);
            this.cmbVendas.TabIndex = 6;
            // 
            // txtDevolucoes
            // 
            this.txtDevolucoes.Location = new System.Drawing.Point(85, 72);
            this.txtDevolucoes.Name = "txtDevolucoes";
            this.txtDevolucoes.OnlyNumbers = false;
            this.txtDevolucoes.Size = new System.Drawing.Size(58, 20);
            this.txtDevolucoes.TabIndex = 5;
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new System.Drawing.Point(85, 44);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.OnlyNumbers = false;
            this.txtIVA.Size = new System.Drawing.Size(58, 20);
            this.txtIVA.TabIndex = 4;
            // 
            // txtVendas
            // 
            this.txtVendas.Location = new System.Drawing.Point(85, 17);
            this.txtVendas.Name = "txtVendas";
            this.txtVendas.OnlyNumbers = false;
            this.txtVendas.Size = new System.Drawing.Size(58, 20);
            this.txtVendas.TabIndex = 3;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(15, 75);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(64, 13);
            this.cLabel4.TabIndex = 2;
            this.cLabel4.Text = "Devoluções";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 47);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(24, 13);
            this.cLabel3.TabIndex = 1;
            this.cLabel3.Text = "IVA";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 20);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(43, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Vendas";
            // 
            // ivPlanoProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPlanoProfiles";
            this.Size = new System.Drawing.Size(438, 302);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
