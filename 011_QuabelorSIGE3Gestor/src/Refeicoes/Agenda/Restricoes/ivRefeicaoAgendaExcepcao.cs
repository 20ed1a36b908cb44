/*
 * Edits one RefeicaoAgendaExcepcao using a combo for the escalão, a checkbox for whether the
 * exception is active and a combo for the meal rule. The constructor sets the security action and
 * replaces the designer label texts with localized resources. DataBind runs the base binding
 * first, then ties each control to a property of Item.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor.Business;
    using QuabeLor.Business.Escaloes;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.Sige3.Refeicoes.Agendas;
    using QuabeLor.Strings;
    using SecurityNS;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Data;
    using QuabeLor;
    using QuabeLor.Security;

    public class ivRefeicaoAgendaExcepcao : ItemViewer
    {
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CCheckBox cbActiva;
        private CComboBox cmbRegra;
        private CComboBox cmbEscalao;
        private IContainer components = null;

        public ivRefeicaoAgendaExcepcao()
        {
            this.InitializeComponent();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda;
            base.Title = MioResources.RefeicoesAgendaExcecao;
            this.cLabel1.Text = MioResources.Escalao;
            this.cLabel2.Text = MioResources.Regra;
            this.cbActiva.Text = MioResources.Activa;
        }

        public RefeicaoAgendaExcepcao Item
        {
            get { return base.Item as RefeicaoAgendaExcepcao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Stores EscalaoID into refEscalao and shows Nome. Both lookup lists are reloaded from
            // Sige3AppBase.Database on every DataBind, so each bind sees the current rows.
            this.cmbEscalao.Bind(this.Item, "refEscalao", EscalaoList.SelectAll(Sige3AppBase.Database), "EscalaoID", "Nome");
            this.cbActiva.Bind(this.Item, "Activo");
            // Unlike the escalão combo, no value or display member is given here, so the generic
            // Bind overload works them out for RefeicaoRegraList.
            this.cmbRegra.Bind<RefeicaoRegraList>(this.Item, "refRefeicaoRegra", RefeicaoRegraList.SelectAll(Sige3AppBase.Database));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cbActiva = new CCheckBox(this.components);
            this.cmbEscalao = new CComboBox(this.components);
            this.cmbRegra = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.cbActiva);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(0x12a, 130);
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(0x19, 0x10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(0x2d, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Escalão";
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(0x19, 0x54);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(0x24, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Regra";
            this.cbActiva.AutoSize = true;
            this.cbActiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbActiva.Location = new System.Drawing.Point(0x1c, 0x31);
            this.cbActiva.Name = "cbActiva";
            this.cbActiva.Size = new System.Drawing.Size(50, 0x11);
            this.cbActiva.TabIndex = 2;
            this.cbActiva.Text = "Ativa";
            this.cbActiva.UseVisualStyleBackColor = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.Location = new System.Drawing.Point(0x4e, 13);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(0xb8, 0x15);
            this.cmbEscalao.TabIndex = 3;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.Location = new System.Drawing.Point(0x4e, 0x51);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = null;
            this.cmbRegra.Size = new System.Drawing.Size(0xb8, 0x15);
            this.cmbRegra.TabIndex = 4;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "ivRefeicaoAgendaExcepcao";
            base.Size = new System.Drawing.Size(0x134, 220);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
