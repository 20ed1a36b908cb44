/*
 * Moves users from one escalão to another in bulk. The constructor loads every escalão once and
 * binds the same list to both combo boxes, sets the security action, title and captions. The OK
 * handler rejects identical selections, loads the users of the current escalão for
 * Sige3AppBase.AnoLectivoID, sets each one's refEscalao to the new escalão's ID, saves each one
 * with Update and reports how many were changed. ShowViewer returns DialogResult.Ignore without
 * creating or showing the viewer.
 */
using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Security;
using QuabeLor.Business.Escaloes;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    /// <summary>
    /// ActionDataViewer Transformacao Escalão
    /// </summary>
    public class ivTransformacaoEscalao : ItemViewer
    {
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CComboBox cmbActual;
        private Forms.NewForms.CommonControls.CComboBox cmbNovo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cria o componente e inicializa os componentes
        /// </summary>
        public ivTransformacaoEscalao()
        {
            InitializeComponent();
            InitEscaloes();
            // Ties this viewer to the TransformacaoEscalao entry of the user securities.
            this.Action = SecurityNS.Securities.Utilizadores.TransformacaoEscalao;
            this.Title = MioResources.TransformacaoEscalao;
            cLabel1.Text = MioResources.EscalaoActual;
            cLabel2.Text = MioResources.NovoEscalao;
        }

        public static DialogResult ShowViewer()
        {
            return System.Windows.Forms.DialogResult.Ignore;
        }

        /// <summary>
        /// Inicializa os escaloes na combo box
        /// </summary>
        private void InitEscaloes()
        {
            EscalaoList list = new EscalaoList(Sige3AppBase.Database);
            // SelectAll fills the list with every escalão before binding, so both combos offer the
            // full set.
            list.SelectAll();
            cmbActual.BindList("Nome", list);
            // Both combos share one list instance and display the Nome column.
            cmbNovo.BindList("Nome", list);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both selected values are unboxed as long and compared, so choosing the same escalão
            // twice stops here before any user is loaded.
            if ((long)cmbNovo.SelectedValue == (long)cmbActual.SelectedValue)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.OsEscaloesSelecionadosSaoIguais, MsgBots.Ok);
                return;
            }
            UtilizadorList utilizadoresDoExpediente = new UtilizadorList(Sige3AppBase.Database);
            // The selection is restricted by both the chosen current escalão and
            // Sige3AppBase.AnoLectivoID.
            utilizadoresDoExpediente.SelectByEscalao(cmbActual.GetSelected<dbEscalao>(), Sige3AppBase.AnoLectivoID);
            int count = 0;
            dbEscalao escalao = cmbNovo.GetSelected<dbEscalao>();
            // With no matching users the loop body never runs and the message reports 0.
            foreach (Utilizador u in utilizadoresDoExpediente)
            {
                u.refEscalao = escalao.ID;
                u.Update();
                count++;
            }
            // Example: 5 users moved to an escalão named "B" gives AlteracaoDe + " 5 " +
            // utilizadoresParaEscalao + " B " + ComSucesso + ".".
            MsgBox.Go(MsgTipo.Erro, MioResources.AlteracaoDe + " " + count.ToString() + " " + MioResources.utilizadoresParaEscalao + " " + escalao.Nome + " " + MioResources.ComSucesso + ".", MsgBots.Ok);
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbActual = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbNovo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbNovo);
            this.panel1.Controls.Add(this.cmbActual);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(300, 62);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(72, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Escalão Atual";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(74, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Novo Escalão";
            // 
            // cmbActual
            // 
            this.cmbActual.CanHaveNull = false;
            this.cmbActual.FormattingEnabled = true;
            this.cmbActual.Location = new System.Drawing.Point(107, 9);
            this.cmbActual.Name = "cmbActual";
            this.cmbActual.NullName = null;
            this.cmbActual.Size = new System.Drawing.Size(184, 21);
            this.cmbActual.TabIndex = 2;
            // 
            // cmbNovo
            // 
            this.cmbNovo.CanHaveNull = false;
            this.cmbNovo.FormattingEnabled = true;
            this.cmbNovo.Location = new System.Drawing.Point(107, 39);
            this.cmbNovo.Name = "cmbNovo";
            this.cmbNovo.NullName = null;
            this.cmbNovo.Size = new System.Drawing.Size(184, 21);
            this.cmbNovo.TabIndex = 3;
            // 
            // ivTransformacaoEscalao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTransformacaoEscalao";
            this.Size = new System.Drawing.Size(310, 152);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
