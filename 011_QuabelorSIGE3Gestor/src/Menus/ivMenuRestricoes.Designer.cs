using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    partial class ivMenuRestricoes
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
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbTIpo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbClasse = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbClasse);
            this.panel1.Controls.Add(this.cmbClasse);
            this.panel1.Controls.Add(this.lbGrupo);
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.lbEscalao);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.lbTIpo);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Size = new System.Drawing.Size(342, 172);
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(104, 48);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = "Nenhum";
            this.cmbTipo.Size = new System.Drawing.Size(203, 21);
            this.cmbTipo.TabIndex = 0;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lbTIpo
            // 
            this.lbTIpo.AutoSize = true;
            this.lbTIpo.Location = new System.Drawing.Point(24, 56);
            this.lbTIpo.Name = "lbTIpo";
            this.lbTIpo.Size = new System.Drawing.Size(28, 13);
            this.lbTIpo.TabIndex = 1;
            this.lbTIpo.Text = "Tipo";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(104, 85);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = "Nenhum";
            this.cmbEscalao.Size = new System.Drawing.Size(203, 21);
            this.cmbEscalao.TabIndex = 2;
            // 
            // lbEscalao
            // 
            this.lbEscalao.AutoSize = true;
            this.lbEscalao.Location = new System.Drawing.Point(24, 93);
            this.lbEscalao.Name = "lbEscalao";
            this.lbEscalao.Size = new System.Drawing.Size(31, 13);
            this.lbEscalao.TabIndex = 3;
            this.lbEscalao.Text = "Valor";
            // 
            // lbGrupo
            // 
            this.lbGrupo.AutoSize = true;
            this.lbGrupo.Location = new System.Drawing.Point(24, 120);
            this.lbGrupo.Name = "lbGrupo";
            this.lbGrupo.Size = new System.Drawing.Size(31, 13);
            this.lbGrupo.TabIndex = 5;
            this.lbGrupo.Text = "Valor";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(104, 112);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = "Nenhum";
            this.cmbGrupo.Size = new System.Drawing.Size(203, 21);
            this.cmbGrupo.TabIndex = 4;
            // 
            // lbClasse
            // 
            this.lbClasse.AutoSize = true;
            this.lbClasse.Location = new System.Drawing.Point(24, 147);
            this.lbClasse.Name = "lbClasse";
            this.lbClasse.Size = new System.Drawing.Size(31, 13);
            this.lbClasse.TabIndex = 7;
            this.lbClasse.Text = "Valor";
            // 
            // cmbClasse
            // 
            this.cmbClasse.AutoSort = true;
            this.cmbClasse.CanHaveNull = false;
            this.cmbClasse.ConstrutorVazio = false;
            this.cmbClasse.DisableSearch = false;
            this.cmbClasse.FormattingEnabled = true;
            this.cmbClasse.InListRefresh = false;
            this.cmbClasse.Location = new System.Drawing.Point(104, 139);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.NullName = "Nenhum";
            this.cmbClasse.Size = new System.Drawing.Size(203, 21);
            this.cmbClasse.TabIndex = 6;
            // 
            // ivMenuRestricoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ivMenuRestricoes";
            this.Size = new System.Drawing.Size(352, 262);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbTIpo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbClasse;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbClasse;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        
    }
}
