namespace QuabeLor.SIGE3.Gestor.Utilizadores.Classes
{
    partial class ivUtilizadorClasseRestricao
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CBClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CBCentroCusto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CheckRestricaoTotal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CheckRestricaoTotal);
            this.panel1.Controls.Add(this.CBCentroCusto);
            this.panel1.Controls.Add(this.CBClasse);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.None;
            this.panel1.Size = new System.Drawing.Size(396, 93);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 22);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(38, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Classe";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(19, 60);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(83, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Centro de Custo";
            // 
            // CBClasse
            // 
            this.CBClasse.AutoSort = true;
            this.CBClasse.CanHaveNull = false;
            this.CBClasse.ConstrutorVazio = false;
            this.CBClasse.DisableSearch = false;
            this.CBClasse.FormattingEnabled = true;
            this.CBClasse.InListRefresh = false;
            this.CBClasse.Location = new System.Drawing.Point(108, 19);
            this.CBClasse.Name = "CBClasse";
            this.CBClasse.NullName = "Nenhum";
            this.CBClasse.Size = new System.Drawing.Size(121, 21);
            this.CBClasse.TabIndex = 6;
            // 
            // CBCentroCusto
            // 
            this.CBCentroCusto.AutoSort = true;
            this.CBCentroCusto.CanHaveNull = false;
            this.CBCentroCusto.ConstrutorVazio = false;
            this.CBCentroCusto.DisableSearch = false;
            this.CBCentroCusto.FormattingEnabled = true;
            this.CBCentroCusto.InListRefresh = false;
            this.CBCentroCusto.Location = new System.Drawing.Point(108, 57);
            this.CBCentroCusto.Name = "CBCentroCusto";
            this.CBCentroCusto.NullName = "Nenhum";
            this.CBCentroCusto.Size = new System.Drawing.Size(121, 21);
            this.CBCentroCusto.TabIndex = 7;
            // 
            // CheckRestricaoTotal
            // 
            this.CheckRestricaoTotal.AutoSize = true;
            this.CheckRestricaoTotal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckRestricaoTotal.Location = new System.Drawing.Point(258, 21);
            this.CheckRestricaoTotal.Name = "CheckRestricaoTotal";
            this.CheckRestricaoTotal.Size = new System.Drawing.Size(94, 17);
            this.CheckRestricaoTotal.TabIndex = 8;
            this.CheckRestricaoTotal.Text = "Restrição total";
            this.CheckRestricaoTotal.UseVisualStyleBackColor = true;
            this.CheckRestricaoTotal.CheckedChanged += new System.EventHandler(this.CheckRestricaoTotal_CheckedChanged);
            // 
            // ivUtilizadorClasseRestricao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorClasseRestricao";
            this.Size = new System.Drawing.Size(433, 173);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox CBCentroCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox CBClasse;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox CheckRestricaoTotal;
    }
}
