/*
 * Item viewer for a PlanoCC movement. Three editors on the inherited panel are bound to the item's
 * Data, Descricao and Valor properties. The constructor builds the controls first, then sets the
 * title, the security action and the label texts. DataBind binds the editors only after the base
 * binding has run, and it reads the item through the typed Item property.
 */
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos.CC
{
    /// <summary>
    /// Edits one movement of an account (date, description and value; a negative value is a debit).
    /// lvPlanoCC opens it only for movements without a document.
    /// </summary>
    public class ivPlanoCC : ItemViewer
    {
        private CLabel lblData;
        private CLabel lblDescricao;
        private CLabel lblValor;
        private CDateTime dtData;
        private CTextBox tbDescricao;
        private CNumericUpAndDown nudValor;
        private System.ComponentModel.IContainer components = null;

        public ivPlanoCC()
        {
            InitializeComponent();
            this.Title = MioResources.PlanosContaCorrente;
            this.Action = SecurityNS.Securities.Financeiro.Contas.PlanosContaCorrente;
            this.lblData.Text = MioResources.Data;
            this.lblDescricao.Text = MioResources.Descricao;
            this.lblValor.Text = MioResources.Valor;
        }

        /// <summary>
        /// Returns the base item cast to PlanoCC. It is null when the base item is of another type.
        /// </summary>
        public PlanoCC Item
        {
            get { return base.Item as PlanoCC; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each editor is bound by property name. Renaming a property of PlanoCC would
            // therefore break the binding without any compile error.
            this.dtData.Bind(this.Item, "Data");
            this.tbDescricao.Bind(this.Item, "Descricao");
            this.nudValor.Bind(this.Item, "Valor");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the six controls inside the components container so that Dispose frees them,
        /// then adds them to the inherited panel1 in label and editor pairs. The value field is set
        /// to two decimals within a symmetric range, so both -12.50 and 12.50 can be entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblData = new CLabel(this.components);
            this.lblDescricao = new CLabel(this.components);
            this.lblValor = new CLabel(this.components);
            this.dtData = new CDateTime(this.components);
            this.tbDescricao = new CTextBox(this.components);
            this.nudValor = new CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.lblData);
            this.panel1.Controls.Add(this.dtData);
            this.panel1.Controls.Add(this.lblDescricao);
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Controls.Add(this.nudValor);
            this.lblData.Location = new System.Drawing.Point(15, 25);
            this.lblData.AutoSize = true;
            this.dtData.Location = new System.Drawing.Point(90, 22);
            this.dtData.Size = new System.Drawing.Size(150, 20);
            this.lblDescricao.Location = new System.Drawing.Point(15, 55);
            this.lblDescricao.AutoSize = true;
            this.tbDescricao.Location = new System.Drawing.Point(90, 52);
            this.tbDescricao.Size = new System.Drawing.Size(250, 20);
            this.lblValor.Location = new System.Drawing.Point(15, 85);
            this.lblValor.AutoSize = true;
            this.nudValor.Location = new System.Drawing.Point(90, 82);
            this.nudValor.Size = new System.Drawing.Size(120, 20);
            this.nudValor.DecimalPlaces = 2;
            this.nudValor.Minimum = -100000000;
            this.nudValor.Maximum = 100000000;
            this.nudValor.ShowMoney = true;
            this.Name = "ivPlanoCC";
            this.Size = new System.Drawing.Size(360, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
