namespace QuabeLor.SIGE3.Gestor.Produtos.Retencoes
{
    partial class ivRetencaoFonte
    {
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
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPercentagem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPlano = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cbPlano);
            this.panel1.Controls.Add(this.tbPercentagem);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(434, 178);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(91, 18);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(157, 20);
            this.tbNome.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(10, 21);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(10, 95);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Conta";
            // 
            // tbPercentagem
            // 
            this.tbPercentagem.Location = new System.Drawing.Point(91, 52);
            this.tbPercentagem.Name = "tbPercentagem";
            this.tbPercentagem.OnlyNumbers = false;
            this.tbPercentagem.Size = new System.Drawing.Size(157, 20);
            this.tbPercentagem.TabIndex = 7;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(10, 55);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(70, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Percentagem";
            // 
            // cbPlano
            // 
            this.cbPlano.AutoSort = true;
            this.cbPlano.DoNotTranslate = true;
            this.cbPlano.DoNotTranslateEnums = false;
            this.cbPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlano.FormattingEnabled = true;
            this.cbPlano.IsTranslated = false;
            this.cbPlano.Location = new System.Drawing.Point(91, 92);
            this.cbPlano.Name = "cbPlano";
            this.cbPlano.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPlano.ShowSearchToolTip = true;
            this.cbPlano.Size = new System.Drawing.Size(249, 21);
            this.cbPlano.Sorter = null;
            this.cbPlano.TabIndex = 22;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(91, 129);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = "Nenhum";
            this.cmbTipo.Size = new System.Drawing.Size(249, 21);
            this.cmbTipo.TabIndex = 24;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(10, 132);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(28, 13);
            this.cLabel4.TabIndex = 23;
            this.cLabel4.Text = "Tipo";
            // 
            // ivRetencaoFonte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRetencaoFonte";
            this.Size = new System.Drawing.Size(444, 268);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPercentagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Common.MioComboBox cbPlano;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
    }
}
