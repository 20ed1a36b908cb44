using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Adultos
{
    public class ivAdultosAutorizados : ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivAdultosAutorizados()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Acessos.Acompanhantes;
            AddDialogCommand<Business.Acessos.Acompanhados.AcessosAcompanhados>(Strings.MioResources.Parentescos, Resources.Properties.Resources.LevantamentoAdultosAutorizados, this.Parentescos,((Data.Sige3.secProfileAction)SecurityNS.Securities.Utilizadores.ParentescoUtilizadores).ActionName, "");

            cLabel1.Text = Strings.MioResources.Utilizador;
            cLabel2.Text = Strings.MioResources.ParentescoAcompanhante;
            cLabel3.Text = Strings.MioResources.Validade;
        }

        public Business.Acessos.Acompanhados.AcessosAcompanhados Item
        {
            get { return base.Item as Business.Acessos.Acompanhados.AcessosAcompanhados; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Data binding for user control fields.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            if (((Business.Utilizadores.Utilizador) ParentObject).IsTipo(Business.Utilizadores.UtilizadorTipos.Aluno))
            {
                Title = Strings.MioResources.Acompanhante;
                cbsUtilizador.Bind(Item, "refUtilizadorAcompanhante", "Nome", () => GetNotAlunos(), () => Utilizadores.lvUtilizadores.SelectNotTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno));
            }
            else
            {
                Title = Strings.MioResources.Acompanhado;
                cbsUtilizador.Bind(Item, "refUtilizadorAcompanhado", "Nome", () => GetAlunos(), () => Utilizadores.lvUtilizadores.SelectTipo(false, Types.Enums2.UtilizadorGrupoTipos.Aluno));
            }

            cmbParentesco.Bind<Business.Parentescos.ParentescoList>(Item, "refParentesco");
           

            dtpValidade.Bind(Item, "DataValidade");
        }

        private Business.Utilizadores.UtilizadorList GetAlunos()
        {
            var ret = Business.Utilizadores.UtilizadorList.SelectByGrupoTipo(Sige3.Business.Sige3AppBase.Database, Types.Enums2.UtilizadorGrupoTipos.Aluno);
            ret.Sort((a, b) => string.Compare(a.NomeCompleto, b.NomeCompleto, StringComparison.Ordinal));
            return ret;
        }

        private Business.Utilizadores.UtilizadorList GetNotAlunos()
        {
            var ret = Business.Utilizadores.UtilizadorList.SelectByNotGrupoTipo(Sige3.Business.Sige3AppBase.Database, Types.Enums2.UtilizadorGrupoTipos.Aluno);
            ret.Sort((a, b) => string.Compare(a.NomeCompleto, b.NomeCompleto, StringComparison.Ordinal));
            return ret;
        }
        private DialogResult Parentescos(Business.Acessos.Acompanhados.AcessosAcompanhados x)
        {
            var ret = Gestor.Parentescos.lvParentescos.ShowAll();
            cmbParentesco.Refresh();
            return ret; 
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.dtpValidade = new QuabeLor.Forms.NewForms.CommonControls.CDateTime();
            this.cmbParentesco = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.cbsUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbsUtilizador);
            this.panel1.Controls.Add(this.cmbParentesco);
            this.panel1.Controls.Add(this.dtpValidade);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(379, 106);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Utilizador";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(19, 50);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(151, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Parentesco do Acompanhante";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(19, 80);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(48, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Validade";
            // 
            // dtpValidade
            // 
            this.dtpValidade.CustomFormat = "dd-MM-yyyy";
            this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValidade.Location = new System.Drawing.Point(94, 76);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.NullToToday = true;
            this.dtpValidade.Size = new System.Drawing.Size(85, 20);
            this.dtpValidade.TabIndex = 3;
            // 
            // cmbParentesco
            // 
            this.cmbParentesco.AutoSort = true;
            this.cmbParentesco.CanHaveNull = false;
            this.cmbParentesco.ConstrutorVazio = false;
            this.cmbParentesco.DisableSearch = false;
            this.cmbParentesco.FormattingEnabled = true;
            this.cmbParentesco.InListRefresh = false;
            this.cmbParentesco.Location = new System.Drawing.Point(176, 46);
            this.cmbParentesco.Name = "cmbParentesco";
            this.cmbParentesco.NullName = null;
            this.cmbParentesco.Size = new System.Drawing.Size(192, 21);
            this.cmbParentesco.TabIndex = 5;
            // 
            // cbsUtilizador
            // 
            this.cbsUtilizador.BindRefresh = null;
            this.cbsUtilizador.ButtonSub = null;
            this.cbsUtilizador.CanHaveNull = false;
            this.cbsUtilizador.FormattingEnabled = true;
            this.cbsUtilizador.Location = new System.Drawing.Point(94, 8);
            this.cbsUtilizador.Margin = new System.Windows.Forms.Padding(4);
            this.cbsUtilizador.Name = "cbsUtilizador";
            this.cbsUtilizador.NullName = null;
            this.cbsUtilizador.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cbsUtilizador.Size = new System.Drawing.Size(276, 31);
            this.cbsUtilizador.TabIndex = 6;
            // 
            // ivAdultosAutorizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAdultosAutorizados";
            this.Size = new System.Drawing.Size(389, 196);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.NewForms.CommonControls.CLabel cLabel3;
        private Forms.NewForms.CommonControls.CDateTime dtpValidade;
        private Forms.NewForms.CommonControls.CComboBox cmbParentesco;
        private CComboBoxSpeed cbsUtilizador;
    }
}
