/*
 * Editor control for one ProdutoParquePos rule. A rule combo, a price field, a type combo and a
 * time field are bound to refRegra, Preco, TipoAsInt and Tempo. The rule sits in a private field.
 * The property creates that rule on first read against Sige3AppBase.Database, but never while
 * running in the designer. DefineDataBind runs after the base binding and binds each control to
 * whatever object the property returns at that moment.
 */
using System.ComponentModel;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Produtos.Parques
{
    /// <summary>
    /// Os dados de uma regra pós-paga de parque de um produto (regra de acesso, preço, tipo e tempo), para
    /// frmProdutoParquePos.
    /// </summary>
    public class ucParquePos : RecordBase
    {
        /// <summary>
        /// Stays null until the property is set, or read outside the designer.
        /// </summary>
        private ProdutoParquePos _ProdutoParquePos = null;

        public ucParquePos()
        {
            InitializeComponent();
            cLabel1.Text = MioResources.Regra;
            cLabel2.Text = MioResources.Preco;
            cLabel3.Text = MioResources.Tipo;
            cLabel4.Text = MioResources.Tempo;
        }

        /// <summary>
        /// O produto da regra.
        /// </summary>
        [Browsable(false)]
        public Produto Produto { get; set; }

        /// <summary>
        /// A regra editada; lida sem nenhuma dada, é uma nova (fora do designer).
        /// </summary>
        [Browsable(false)]
        public ProdutoParquePos ProdutoParquePos
        {
            get
            {
                // In the designer the getter returns null, creates nothing and never touches the
                // database.
                if (MioEnv.InDesignMode)
                    return null;
                // The first read with nothing set creates a new rule and keeps it. Later reads
                // return that same object until a setter call replaces it.
                if (_ProdutoParquePos == null)
                    _ProdutoParquePos = new ProdutoParquePos(Sige3AppBase.Database);
                return _ProdutoParquePos;
            }
            set
            {
                // Assignments made while running in the designer are dropped.
                if (MioEnv.InDesignMode)
                    return;
                _ProdutoParquePos = value;
            }
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // The rule choices come from AcessoRegraList, and the chosen rule's reference goes
            // into refRegra.
            cmbRegra.Bind<AcessoRegraList>(ProdutoParquePos, "refRegra");
            // The type combo is built from the ParquePagoTipos enum with EnumT.ToString as the
            // text. It is bound to the rule's integer TipoAsInt, not to an enum property.
            cmbTipo.Bind<ParquePagoTipos>(ProdutoParquePos, "TipoAsInt", EnumT.ToString);
            nudPreco.Bind(ProdutoParquePos, "Preco");
            nudTempo.Bind(ProdutoParquePos, "Tempo");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos are created with CanHaveNull false. nudTempo is an integer field capped at
        /// 9999999, and nudPreco keeps its default range. BeginInit and EndInit wrap the numeric
        /// fields so that their settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudTempo = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.SuspendLayout();
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Regra";
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.Location = new System.Drawing.Point(81, 17);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.Size = new System.Drawing.Size(280, 21);
            this.cmbRegra.TabIndex = 1;
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 60);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Text = "Preço";
            this.nudPreco.Location = new System.Drawing.Point(81, 58);
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.Size = new System.Drawing.Size(120, 20);
            this.nudPreco.TabIndex = 3;
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(17, 100);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Text = "Tipo";
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(81, 97);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(121, 21);
            this.cmbTipo.TabIndex = 5;
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(17, 140);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Text = "Tempo";
            this.nudTempo.Location = new System.Drawing.Point(81, 138);
            this.nudTempo.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.Size = new System.Drawing.Size(120, 20);
            this.nudTempo.TabIndex = 7;
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cmbRegra);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.nudPreco);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.nudTempo);
            this.Name = "ucParquePos";
            this.Size = new System.Drawing.Size(395, 200);
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegra;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPreco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTempo;
    }
}
