/*
 * Item viewer for one pre-paid park entry that binds a rule combo, a day count and start and end
 * dates to the entry. The cbDias checkbox guards the day count. DataBind unchecks the box when the
 * entry has zero days. Every change of the box resets the days to zero, and the count can be
 * edited only while the box is checked.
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
    public class ivParquePre : ItemViewer
    {
        public ivParquePre()
        {
            InitializeComponent();
            Title = MioResources.ParquePrePago;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Parques.ParquePreProduto;
            cLabel1.Text = MioResources.Regra;
            cLabel2.Text = MioResources.De;
            cLabel3.Text = MioResources.A;
        }

        public ProdutoParquePre Item
        {
            get
            {
                return base.Item as ProdutoParquePre;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // A new entry, with ID 0, gets a temporary record before any control binds, so the
            // bindings below work on an entry that already exists as a record.
            if (Item.ID == 0)
                Item.InsertTemp();
            this.cmbRegra.Bind<AcessoRegraList>(Item, "refRegra");
            this.nudDias.Bind(Item, "Dias");
            this.dtpInicio.Bind(Item, "DataInicio");
            this.dtpFim.Bind(Item, "DataFim");

            // The designer starts cbDias checked, so unchecking it here fires
            // cbDias_CheckedChanged, which disables nudDias. For example, Dias 5 leaves the box
            // checked and 5 editable, while Dias 0 leaves the field disabled at 0.
            if (Item.Dias == 0)
                cbDias.Checked = false;
        }

        /// <summary>
        /// Runs on every toggle in either direction, so checking the box again also starts the days
        /// at zero rather than restoring the previous count.
        /// </summary>
        private void cbDias_CheckedChanged(object sender, EventArgs e)
        {
            nudDias.Value = 0;
            nudDias.Enabled = cbDias.Checked;
            // Item.Dias is set directly as well as through nudDias, so the entry holds zero even
            // if the binding has not pushed the control's value yet.
            Item.Dias = 0;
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
            this.nudDias = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cbDias = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDias);
            this.panel1.Controls.Add(this.dtpFim);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.nudDias);
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(296, 146);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 24);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Regra";
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.ConstrutorVazio = false;
            this.cmbRegra.DisableSearch = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.InListRefresh = false;
            this.cmbRegra.Location = new System.Drawing.Point(63, 21);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = null;
            this.cmbRegra.Size = new System.Drawing.Size(219, 21);
            this.cmbRegra.TabIndex = 1;
            // 
            // nudDias
            // 
            this.nudDias.Location = new System.Drawing.Point(162, 63);
            this.nudDias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDias.Name = "nudDias";
            this.nudDias.ShowMoney = false;
            this.nudDias.Size = new System.Drawing.Size(120, 20);
            this.nudDias.TabIndex = 4;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 111);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(21, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "De";
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(43, 105);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.Size = new System.Drawing.Size(101, 20);
            this.dtpInicio.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(159, 111);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(13, 13);
            this.cLabel3.TabIndex = 7;
            this.cLabel3.Text = "a";
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "dd-MM-yyyy";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(178, 105);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.NullToToday = true;
            this.dtpFim.Size = new System.Drawing.Size(104, 20);
            this.dtpFim.TabIndex = 8;
            // 
            // cbDias
            // 
            this.cbDias.AutoSize = true;
            this.cbDias.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbDias.Checked = true;
            this.cbDias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDias.Location = new System.Drawing.Point(72, 66);
            this.cbDias.Name = "cbDias";
            this.cbDias.Size = new System.Drawing.Size(66, 17);
            this.cbDias.TabIndex = 9;
            this.cbDias.Text = "UsaDias";
            this.cbDias.UseVisualStyleBackColor = true;
            this.cbDias.CheckedChanged += new System.EventHandler(this.cbDias_CheckedChanged);
            // 
            // ivParquePre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivParquePre";
            this.Size = new System.Drawing.Size(306, 236);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegra;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDias;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbDias;
        private System.ComponentModel.IContainer components = null;
     }
}
