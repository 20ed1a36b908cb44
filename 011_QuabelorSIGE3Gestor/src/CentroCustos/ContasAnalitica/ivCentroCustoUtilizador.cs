/*
 * Edits one CentroCustoUtilizadores record that ties a cost centre to a user with a percentage.
 * The designer code lays out the controls and the constructor then sets their texts. DataBind runs
 * the base bind, marks new records with the user type, and binds the two combos and the number box
 * to the item.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.ContasAnalitica
{
    /// <summary>
    /// Editor of a user's cost centre and the share of the value it takes.
    /// </summary>
    public class ivCentroCustoUtilizador : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCentroCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPercentagem;
        private System.ComponentModel.IContainer components = null;

        public ivCentroCustoUtilizador()
        {
            this.InitializeComponent();
            this.Title = MioResources.CentrosCusto + " - " + MioResources.Utilizador;
            this.cLabel1.Text = MioResources.CentroCusto;
            this.cLabel2.Text = MioResources.Utilizador;
            this.cLabel3.Text = "%";
        }

        public new CentroCustoUtilizadores Item
        {
            // The base Item must be a CentroCustoUtilizadores; otherwise the as-cast yields null,
            // and DataBind reads Item.ID straight away.
            get { return base.Item as CentroCustoUtilizadores; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // um registo novo fica do tipo deste ecrã
            if (Item.ID == 0) Item.Tipo = TiposCentroCusto.Utilizador;
            // Property names are passed as strings, so the compiler does not check them against
            // the item's members.
            this.cmbCentroCusto.Bind<CentroCustoList>(Item, "refcentrocusto", "Descricao");
            this.cmbUtilizador.Bind<UtilizadorList>(Item, "refUTilizador", "Nome");
            this.nudPercentagem.Bind(Item, "PercentagemValor");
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbCentroCusto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudPercentagem = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbCentroCusto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbUtilizador);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.nudPercentagem);
            this.panel1.Size = new System.Drawing.Size(340, 110);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Centro de custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.CanHaveNull = false;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(110, 15);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(210, 21);
            this.cmbCentroCusto.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 47);
            this.cLabel2.Name = "cLabel2";
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.Location = new System.Drawing.Point(110, 44);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.Size = new System.Drawing.Size(210, 21);
            this.cmbUtilizador.TabIndex = 1;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 76);
            this.cLabel3.Name = "cLabel3";
            // 
            // nudPercentagem
            // 
            this.nudPercentagem.DecimalPlaces = 2;
            this.nudPercentagem.Location = new System.Drawing.Point(110, 73);
            this.nudPercentagem.Maximum = 100;
            this.nudPercentagem.Name = "nudPercentagem";
            this.nudPercentagem.Size = new System.Drawing.Size(80, 20);
            this.nudPercentagem.TabIndex = 2;
            // 
            // ivCentroCustoUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCentroCustoUtilizador";
            this.Size = new System.Drawing.Size(350, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
