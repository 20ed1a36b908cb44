/*
 * Edits one companion record (AcessosAcompanhados) through three speed combo boxes and a validity
 * date picker. The constructor builds the controls and then replaces the designer label texts with
 * resource strings. DataBind, reached through the ItemViewer base, ties each control to a property
 * of Item. The companion and the accompanied person each come from their own user list. Each of
 * those lists is filtered by the Aluno type and has a picker dialog for choosing a user outside
 * the drop-down.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using Resources = QuabeLor.Resources.Properties.Resources ;

namespace QuabeLor.SIGE3.Gestor.Adultos.Ferramentas
{
    public class ivSaidaAcompanhada : ItemViewer
    {
        private System.ComponentModel.IContainer components = null;
        public ivSaidaAcompanhada()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Acessos.Acompanhantes;
            cLabel1.Text = Strings.MioResources.Acompanhante + ":";
            cLabel2.Text = Strings.MioResources.Acompanhado + ":";
            cLabel4.Text = Strings.MioResources.Parentesco + ":";
            cLabel3.Text = Strings.MioResources.Validade;
        }

        /// <summary>
        /// Typed view of the base Item; the getter yields null when the base item is not an
        /// AcessosAcompanhados.
        /// </summary>
        public Business.Acessos.Acompanhados.AcessosAcompanhados Item
        {
            get { return base.Item as Business.Acessos.Acompanhados.AcessosAcompanhados; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each Bind takes the item, the foreign-key property, the display member Nome, a
            // loader for the drop-down and a picker callback; the accompanied list holds users of
            // group type Aluno.
            cbxAcompanhado.Bind(Item, "refUtilizadorAcompanhado", "Nome", () => Business.Utilizadores.UtilizadorList.SelectByGrupoTipo(Sige3.Business.Sige3AppBase.Database, Types.Enums2.UtilizadorGrupoTipos.Aluno), () => sbUtilizadores());
            // The companion list excludes users whose type is Aluno, and sbAcompanhantes opens a
            // picker filtered the same way by group type.
            cbxAcompanhante.Bind(Item, "refUtilizadorAcompanhante", "Nome", () => Business.Utilizadores.UtilizadorList.SelectByNotTipo(Sige3.Business.Sige3AppBase.Database, Business.Utilizadores.UtilizadorTipos.Aluno), () => sbAcompanhantes());
            // The relationship picker only shows the relationship list; its callback does not
            // return a selection here.
            cbxParentesco.Bind(Item, "refParentesco", "Nome", () => Business.Parentescos.ParentescoList.SelectAll(Sige3.Business.Sige3AppBase.Database), () => Parentescos.lvParentescos.ShowAll());
            dtValidade.Bind(Item, "DataValidade");
        }

        private Business.Utilizadores.Utilizador sbUtilizadores()
        {
            return Utilizadores.lvUtilizadores.SelectTipo(false, Types.Enums2.UtilizadorGrupoTipos.Aluno);
        }
        private void sbParentesco()
        {
            Parentescos.lvParentescos.ShowAll();
        }
        private Business.Utilizadores.Utilizador sbAcompanhantes()
        {
            return Utilizadores.lvUtilizadores.SelectNotTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno);
        }
        /// <summary>
        /// Disposes the designer container, when one exists, before the base control cleans up.
        /// </summary>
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
            this.cbxAcompanhante = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cbxAcompanhado = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cbxParentesco = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtValidade = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtValidade);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbxParentesco);
            this.panel1.Controls.Add(this.cbxAcompanhado);
            this.panel1.Controls.Add(this.cbxAcompanhante);
            this.panel1.Size = new System.Drawing.Size(473, 142);
            // 
            // cbxAcompanhante
            // 
            this.cbxAcompanhante.ButtonSub = null;
            this.cbxAcompanhante.CanHaveNull = false;
            this.cbxAcompanhante.FormattingEnabled = true;
            this.cbxAcompanhante.Location = new System.Drawing.Point(109, 15);
            this.cbxAcompanhante.Margin = new System.Windows.Forms.Padding(4);
            this.cbxAcompanhante.Name = "cbxAcompanhante";
            this.cbxAcompanhante.NullName = null;
            this.cbxAcompanhante.Size = new System.Drawing.Size(356, 23);
            this.cbxAcompanhante.TabIndex = 0;
            // 
            // cbxAcompanhado
            // 
            this.cbxAcompanhado.ButtonSub = null;
            this.cbxAcompanhado.CanHaveNull = false;
            this.cbxAcompanhado.FormattingEnabled = true;
            this.cbxAcompanhado.Location = new System.Drawing.Point(109, 46);
            this.cbxAcompanhado.Margin = new System.Windows.Forms.Padding(4);
            this.cbxAcompanhado.Name = "cbxAcompanhado";
            this.cbxAcompanhado.NullName = null;
            this.cbxAcompanhado.Size = new System.Drawing.Size(356, 23);
            this.cbxAcompanhado.TabIndex = 1;
            // 
            // cbxParentesco
            // 
            this.cbxParentesco.ButtonSub = null;
            this.cbxParentesco.CanHaveNull = false;
            this.cbxParentesco.FormattingEnabled = true;
            this.cbxParentesco.Location = new System.Drawing.Point(109, 77);
            this.cbxParentesco.Margin = new System.Windows.Forms.Padding(4);
            this.cbxParentesco.Name = "cbxParentesco";
            this.cbxParentesco.NullName = null;
            this.cbxParentesco.Size = new System.Drawing.Size(356, 23);
            this.cbxParentesco.TabIndex = 2;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(82, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "Acompanhante:";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 51);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(79, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Acompanhado:";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(14, 82);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(64, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Parentesco:";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(17, 112);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(48, 13);
            this.cLabel3.TabIndex = 7;
            this.cLabel3.Text = "Validade";
            // 
            // dtValidade
            // 
            this.dtValidade.CustomFormat = "dd-MM-yyyy ";
            this.dtValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtValidade.Location = new System.Drawing.Point(109, 108);
            this.dtValidade.Name = "dtValidade";
            this.dtValidade.NullToToday = true;
            this.dtValidade.Size = new System.Drawing.Size(98, 20);
            this.dtValidade.TabIndex = 8;
            this.dtValidade.Value = new System.DateTime(2012, 1, 31, 0, 0, 0, 0);
            // 
            // ivSaidaAcompanhada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSaidaAcompanhada";
            this.Size = new System.Drawing.Size(483, 232);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CComboBoxSpeed cbxParentesco;
        private CComboBoxSpeed cbxAcompanhado;
        private CComboBoxSpeed cbxAcompanhante;
        private CLabel cLabel4;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CDateTime dtValidade;
        private CLabel cLabel3;
    }
}
