using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    partial class ivMenuRegistoConsumoPrato
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Size = new System.Drawing.Size(274, 55);
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(89, 13);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = "Nenhum";
            this.cmbEscalao.Size = new System.Drawing.Size(174, 21);
            this.cmbEscalao.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(38, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Classe";
            // 
            // ivMenuRegistoConsumoPrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ivMenuRegistoConsumoPrato";
            this.Size = new System.Drawing.Size(284, 145);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;

    }
}
