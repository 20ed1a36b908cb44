/*
 * Item viewer for one post-paid park entry. The constructor sets the title, the security action
 * and the translated labels. DataBind then links a rule combo, a type combo, a price field and a
 * time field to properties of the entry. lvParquePos registers this viewer for its single items.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Types.Enums;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Parques
{
    public class ivParquePos : ItemViewer
    {
        public ivParquePos()
        {
            InitializeComponent();
            Title = MioResources.ParquePosPago;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Parques.ParquePosProduto;
            cLabel1.Text = MioResources.Regra;
            cLabel2.Text = MioResources.Preco;
            cLabel3.Text = MioResources.Tipo;
            cLabel4.Text = MioResources.Tempo;
        }

        public ProdutoParquePos Item
        {
            get
            {
                // Typed view of base.Item; the as cast yields null when the base item is some
                // other type, and DataBind would then bind to null.
                return base.Item as ProdutoParquePos;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            // Base binding runs first, then each control binds to a property named by a string, so
            // renaming those properties breaks the binding without a compile error.
            base.DataBind();
            this.cmbRegra.Bind<AcessoRegraList>(Item, "refRegra");
            // The type combo lists ParquePagoTipos values and stores the choice through the
            // integer TipoAsInt property. It shows each value through EnumT.ToString.
            this.cmbTipo.Bind<ParquePagoTipos>(Item, "TipoAsInt", EnumT.ToString);
            this.nudPreco.Bind(Item, "Preco");
            this.nudTempo.Bind(Item, "Tempo");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudTempo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.nudPreco);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(281, 127);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Regra";
            // 
            // cmbRegra
            // 
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.Location = new System.Drawing.Point(75, 7);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = null;
            this.cmbRegra.Size = new System.Drawing.Size(202, 21);
            this.cmbRegra.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 44);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Preço";
            // 
            // nudPreco
            // 
            this.nudPreco.Location = new System.Drawing.Point(75, 42);
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.Size = new System.Drawing.Size(120, 20);
            this.nudPreco.TabIndex = 3;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 76);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(74, 73);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(121, 21);
            this.cmbTipo.TabIndex = 5;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(11, 105);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(40, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Tempo";
            // 
            // nudTempo
            // 
            this.nudTempo.Location = new System.Drawing.Point(74, 103);
            this.nudTempo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.Size = new System.Drawing.Size(120, 20);
            this.nudTempo.TabIndex = 7;
            // 
            // ivParquePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivParquePos";
            this.Size = new System.Drawing.Size(291, 217);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegra;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPreco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        /// <summary>
        /// Integer time field; the designer caps it at 9999999 and binds nothing else to it.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTempo;
        private System.ComponentModel.IContainer components = null;
     }
}
