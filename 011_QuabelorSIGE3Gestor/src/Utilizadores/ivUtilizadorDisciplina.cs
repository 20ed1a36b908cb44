/*
 * Edits which discipline is linked to a user. The combo box is bound to the item's refDisciplina
 * and filled from a DisciplinaList, and once the viewer has loaded, the title names the user.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class ivUtilizadorDisciplina : ItemViewer
    {
        public ivUtilizadorDisciplina()
        {
            this.InitializeComponent();

            this.Title = MioResources.Disciplinas;
            this.cLabel1.Text = MioResources.Disciplina;
            this.cmbDisciplina.NullName = MioResources.Nenhum;
        }

        public QuabeLor.Business.Horarios.UtilizadorDisciplina Item
        {
            get { return base.Item as QuabeLor.Business.Horarios.UtilizadorDisciplina; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The type argument names the list the combo draws its choices from, and the selection
            // is written to refDisciplina.
            this.cmbDisciplina.Bind<QuabeLor.Business.Disciplinas.DisciplinaList>(this.Item, "refDisciplina");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Replaces the title set in the constructor. With no Utilizador it ends in a bare
            // colon; otherwise the cast to tblUtilizador supplies the name.
            this.Title = MioResources.DisciplinasDe + ":" + (this.Item.Utilizador == null ? "" : ((QuabeLor.Data.Sige3.tblUtilizador)this.Item.Utilizador).Nome);
        }

        private System.ComponentModel.IContainer components = null;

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
            this.cmbDisciplina = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbDisciplina);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(310, 59);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 29);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(52, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Disciplina";
            // 
            // cmbDisciplina
            // 
            this.cmbDisciplina.CanHaveNull = false;
            this.cmbDisciplina.DisableSearch = false;
            this.cmbDisciplina.FormattingEnabled = true;
            this.cmbDisciplina.Location = new System.Drawing.Point(73, 21);
            this.cmbDisciplina.Name = "cmbDisciplina";
            this.cmbDisciplina.NullName = "Nenhum";
            this.cmbDisciplina.Size = new System.Drawing.Size(215, 21);
            this.cmbDisciplina.TabIndex = 1;
            // 
            // ivUtilizadorDisciplina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorDisciplina";
            this.Size = new System.Drawing.Size(320, 149);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDisciplina;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
