/*
 * Provides an item viewer that edits a BusProdutoDesconto: a concelho, a cycle and a discount
 * value. The constructor builds the controls and sets the title. After the base binding, DataBind
 * ties each combo to its foreign-key property, loading its choices from the matching list type. It
 * also ties the numeric box to Desconto. Item exposes the base item under its concrete type.
 */
using QuabeLor.Business;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.BusinessLayer;
using QuabeLor.Copyright;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class ivBusProdutoDesconto : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudDesconto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbl;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbConselho;
        private System.ComponentModel.IContainer components = null;

        public ivBusProdutoDesconto()
            : base()
        {
            InitializeComponent();
            Title = MioResources.BusProdutoDesconto;
            
        }


        public BusProdutoDesconto Item
        {
            // The as-cast yields null when the base item is of another type, and DataBind then
            // binds against null.
            get { return base.Item as BusProdutoDesconto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The cycle combo takes its choices from TurmaCicloList and writes the chosen key into
            // refCiclo; the concelho combo does the same with ConcelhoList and refConcelho.
            cmbCiclo.Bind<TurmaCicloList>(Item, "refCiclo");
            cmbConselho.Bind<ConcelhoList>(Item, "refConcelho");
            nudDesconto.Bind(Item, "Desconto");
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
            this.cmbConselho = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbl = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudDesconto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.lbl);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbCiclo);
            this.panel1.Controls.Add(this.cmbConselho);
            this.panel1.Size = new System.Drawing.Size(296, 164);
            // 
            // cmbConselho
            // 
            this.cmbConselho.AutoSort = true;
            this.cmbConselho.CanHaveNull = false;
            this.cmbConselho.ConstrutorVazio = false;
            this.cmbConselho.DisableSearch = false;
            this.cmbConselho.FormattingEnabled = true;
            this.cmbConselho.InListRefresh = false;
            this.cmbConselho.Location = new System.Drawing.Point(95, 25);
            this.cmbConselho.Name = "cmbConselho";
            this.cmbConselho.NullName = "Nenhum";
            this.cmbConselho.Size = new System.Drawing.Size(178, 21);
            this.cmbConselho.TabIndex = 0;
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(93, 66);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = "Nenhum";
            this.cmbCiclo.Size = new System.Drawing.Size(180, 21);
            this.cmbCiclo.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 28);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(52, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Concelho";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(18, 74);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(30, 13);
            this.lbl.TabIndex = 3;
            this.lbl.Text = "Ciclo";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(18, 122);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(53, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Desconto";
            // 
            // nudDesconto
            // 
            this.nudDesconto.Location = new System.Drawing.Point(190, 115);
            this.nudDesconto.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudDesconto.Name = "nudDesconto";
            this.nudDesconto.ShowMoney = false;
            this.nudDesconto.Size = new System.Drawing.Size(83, 20);
            this.nudDesconto.TabIndex = 5;
            // 
            // ivBusProdutoDesconto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusProdutoDesconto";
            this.Size = new System.Drawing.Size(306, 254);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
