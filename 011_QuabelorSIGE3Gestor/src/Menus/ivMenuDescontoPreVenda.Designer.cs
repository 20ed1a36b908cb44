namespace QuabeLor.SIGE3.Gestor.Menus
{
    partial class ivMenuDescontoPreVenda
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
            this.lblTipo = new System.Windows.Forms.Label();
            this.lbValor = new System.Windows.Forms.Label();
            this.rbValor = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rbPercentagem = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.nudValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lEscalao = new System.Windows.Forms.Label();
            this.lClasse = new System.Windows.Forms.Label();
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbClasse);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.lClasse);
            this.panel1.Controls.Add(this.lEscalao);
            this.panel1.Controls.Add(this.nudValor);
            this.panel1.Controls.Add(this.rbPercentagem);
            this.panel1.Controls.Add(this.rbValor);
            this.panel1.Controls.Add(this.lbValor);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Size = new System.Drawing.Size(271, 199);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(25, 25);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(28, 13);
            this.lblTipo.TabIndex = 9;
            this.lblTipo.Text = "Tipo";
            // 
            // lbValor
            // 
            this.lbValor.AutoSize = true;
            this.lbValor.Location = new System.Drawing.Point(25, 60);
            this.lbValor.Name = "lbValor";
            this.lbValor.Size = new System.Drawing.Size(31, 13);
            this.lbValor.TabIndex = 10;
            this.lbValor.Text = "Valor";
            // 
            // rbValor
            // 
            this.rbValor.AutoSize = true;
            this.rbValor.Location = new System.Drawing.Point(62, 23);
            this.rbValor.Name = "rbValor";
            this.rbValor.Size = new System.Drawing.Size(49, 17);
            this.rbValor.TabIndex = 11;
            this.rbValor.TabStop = true;
            this.rbValor.Text = "Valor";
            this.rbValor.UseVisualStyleBackColor = true;
            // 
            // rbPercentagem
            // 
            this.rbPercentagem.AutoSize = true;
            this.rbPercentagem.Location = new System.Drawing.Point(131, 23);
            this.rbPercentagem.Name = "rbPercentagem";
            this.rbPercentagem.Size = new System.Drawing.Size(88, 17);
            this.rbPercentagem.TabIndex = 12;
            this.rbPercentagem.TabStop = true;
            this.rbPercentagem.Text = "Percentagem";
            this.rbPercentagem.UseVisualStyleBackColor = true;
            this.rbPercentagem.CheckedChanged += new System.EventHandler(this.rbPercentagem_CheckedChanged);
            // 
            // nudValor
            // 
            this.nudValor.DecimalPlaces = 2;
            this.nudValor.Location = new System.Drawing.Point(62, 58);
            this.nudValor.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudValor.Name = "nudValor";
            this.nudValor.ShowMoney = false;
            this.nudValor.Size = new System.Drawing.Size(157, 20);
            this.nudValor.TabIndex = 13;
            // 
            // lEscalao
            // 
            this.lEscalao.AutoSize = true;
            this.lEscalao.Location = new System.Drawing.Point(8, 105);
            this.lEscalao.Name = "lEscalao";
            this.lEscalao.Size = new System.Drawing.Size(45, 13);
            this.lEscalao.TabIndex = 14;
            this.lEscalao.Text = "Escalão";
            // 
            // lClasse
            // 
            this.lClasse.AutoSize = true;
            this.lClasse.Location = new System.Drawing.Point(15, 159);
            this.lClasse.Name = "lClasse";
            this.lClasse.Size = new System.Drawing.Size(38, 13);
            this.lClasse.TabIndex = 15;
            this.lClasse.Text = "Classe";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(62, 102);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = "Nenhum";
            this.cmbEscalao.Size = new System.Drawing.Size(157, 21);
            this.cmbEscalao.TabIndex = 16;
            // 
            // cmbClasse
            // 
            this.cmbClasse.AutoSort = true;
            this.cmbClasse.CanHaveNull = false;
            this.cmbClasse.ConstrutorVazio = false;
            this.cmbClasse.DisableSearch = false;
            this.cmbClasse.FormattingEnabled = true;
            this.cmbClasse.InListRefresh = false;
            this.cmbClasse.Location = new System.Drawing.Point(62, 151);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.NullName = "Nenhum";
            this.cmbClasse.Size = new System.Drawing.Size(157, 21);
            this.cmbClasse.TabIndex = 17;
            // 
            // ivMenuDescontoPreVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ivMenuDescontoPreVenda";
            this.Size = new System.Drawing.Size(281, 289);
            this.Load += new System.EventHandler(this.ivMenuDescontoPreVenda_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lbValor;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudValor;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbPercentagem;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbValor;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbClasse;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private System.Windows.Forms.Label lClasse;
        private System.Windows.Forms.Label lEscalao;
    }
}
