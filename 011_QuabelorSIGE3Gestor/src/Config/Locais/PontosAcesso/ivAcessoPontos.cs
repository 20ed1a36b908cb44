/*
 * Item editor for an AcessoPonto. DataBind binds the name box to Nome, and the schedule combo to
 * refAcessoRegraTimeProfile over all time profiles sorted by name. It binds the type combo to
 * TipoAsInt over the AcessoPontoTipos values, and a read-only label to LocalNome. Both combos are
 * set to DropDownList after binding, so typed text cannot be entered and only listed entries can
 * be picked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso
{
    public class ivAcessoPontos : ItemViewer
    {
        private CComboBox cmbHorario;
        private CLabel cLabel2;
        private CTextBox txtNome;
        private CLabel cLabel1;
        private CGroupBox cGroupBox1;
        private CLabel lblLocal;
        private CComboBox cTipo;
        private CLabel lTipo;
        private System.ComponentModel.IContainer components = null;

        public ivAcessoPontos()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.LocaisPontosAcesso;

            this.Title = CalteviaResources.PontoAcesso;
            cGroupBox1.Text = CalteviaResources.Local;
            cLabel1.Text = CalteviaResources.Nome;
            cLabel2.Text = CalteviaResources.HorarioFuncionamento;
        }

        public AcessoPonto Item
        {
            get { return base.Item as AcessoPonto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The third argument names Nome as the display member, while the profile chosen is
            // stored in refAcessoRegraTimeProfile.
            this.cmbHorario.Bind(this.Item, "refAcessoRegraTimeProfile", "Nome", GetAcessoRegraTimeProfileList());
            this.cmbHorario.DropDownStyle = ComboBoxStyle.DropDownList;

            // Each enum value is displayed through EnumT.ToString, while the selection is written
            // back through the item's integer TipoAsInt property.
            this.cTipo.Bind<AcessoPontoTipos>(this.Item, "TipoAsInt", delegate(AcessoPontoTipos p) { return EnumT.ToString<AcessoPontoTipos>(p); });
            this.cTipo.DropDownStyle = ComboBoxStyle.DropDownList;

            this.lblLocal.Bind(this.Item, "LocalNome");
            this.txtNome.Bind(this.Item, "Nome");
        }

        #region Private Methods

        private AcessoRegraTimeProfileList GetAcessoRegraTimeProfileList()
        {
            AcessoRegraTimeProfileList answer = new AcessoRegraTimeProfileList(Sige3AppBase.Database);

            answer.SelectAll();
            // CompareTo on Nome gives a culture-sensitive ascending order, so "Manhã" comes before
            // "Noite".
            answer.Sort(delegate(AcessoRegraTimeProfile a, AcessoRegraTimeProfile b) { return a.Nome.CompareTo(b.Nome); });

            return answer;
        }

        /// <summary>
        /// Loads the locals linked to this point's ID and orders them by name. As a side effect it
        /// writes the first one's Nome into lblLocal, and with no rows the label is left unchanged.
        /// </summary>
        private AcessoLocalList GetAcessoLocalList()
        {
            AcessoLocalList answer = new AcessoLocalList(Sige3AppBase.Database);
            answer.SelectRowbyAcessoPonto(this.Item.ID);
            answer.OrderByNome();

            if (answer.Count > 0)
                lblLocal.Text = answer[0].Nome;

            return answer;
        }

        #endregion Private Methods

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
            this.cGroupBox1 = new CGroupBox(this.components);
            this.lblLocal = new CLabel(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cmbHorario = new CComboBox(this.components);
            this.cTipo = new CComboBox(this.components);
            this.lTipo = new CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.lTipo);
            this.panel1.Controls.Add(this.cmbHorario);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(348, 156);

            this.cGroupBox1.Controls.Add(this.lblLocal);
            this.cGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(330, 50);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Local";

            this.lblLocal.AutoSize = true;
            this.lblLocal.Location = new System.Drawing.Point(99, 20);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(13, 13);
            this.lblLocal.TabIndex = 0;
            this.lblLocal.Text = "_";

            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 77);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Nome";

            this.txtNome.Location = new System.Drawing.Point(62, 74);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(268, 20);
            this.txtNome.TabIndex = 2;

            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(9, 103);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(132, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Horário de Funcionamento";

            this.cmbHorario.AutoSort = true;
            this.cmbHorario.CanHaveNull = false;
            this.cmbHorario.ConstrutorVazio = false;
            this.cmbHorario.DisableSearch = false;
            this.cmbHorario.FormattingEnabled = true;
            this.cmbHorario.InListRefresh = false;
            this.cmbHorario.Location = new System.Drawing.Point(147, 100);
            this.cmbHorario.Name = "cmbHorario";
            this.cmbHorario.NullName = null;
            this.cmbHorario.Size = new System.Drawing.Size(183, 21);
            this.cmbHorario.TabIndex = 4;

            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(147, 132);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = null;
            this.cTipo.Size = new System.Drawing.Size(183, 21);
            this.cTipo.TabIndex = 6;

            this.lTipo.AutoSize = true;
            this.lTipo.Location = new System.Drawing.Point(9, 135);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(28, 13);
            this.lTipo.TabIndex = 5;
            this.lTipo.Text = "Tipo";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoPontos";
            this.Size = new System.Drawing.Size(358, 246);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
