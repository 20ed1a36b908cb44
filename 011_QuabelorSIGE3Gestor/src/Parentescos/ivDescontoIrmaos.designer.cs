namespace QuabeLor.SIGE3.Gestor.Parentescos {
    partial class ivDescontoIrmaos {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cNumero = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cValor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cValor);
            this.panel1.Controls.Add(this.cNumero);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(284, 151);
            // 
            // tNome
            // 
            this.tNome.Location = new System.Drawing.Point(83, 27);
            this.tNome.Name = "tNome";
            this.tNome.OnlyNumbers = false;
            this.tNome.Size = new System.Drawing.Size(177, 20);
            this.tNome.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(31, 30);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(31, 72);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(53, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Nº Irmãos";
            // 
            // cNumero
            // 
            this.cNumero.DecimalPlaces = 2;
            this.cNumero.Location = new System.Drawing.Point(174, 70);
            this.cNumero.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cNumero.Name = "cNumero";
            this.cNumero.ShowMoney = false;
            this.cNumero.Size = new System.Drawing.Size(86, 20);
            this.cNumero.TabIndex = 6;
            this.cNumero.Tag = "";
            this.cNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cValor
            // 
            this.cValor.DecimalPlaces = 2;
            this.cValor.Location = new System.Drawing.Point(174, 111);
            this.cValor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cValor.Name = "cValor";
            this.cValor.ShowMoney = false;
            this.cValor.Size = new System.Drawing.Size(86, 20);
            this.cValor.TabIndex = 7;
            this.cValor.Tag = "";
            this.cValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(31, 113);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(31, 13);
            this.cLabel3.TabIndex = 8;
            this.cLabel3.Text = "Valor";
            // 
            // ivDescontoIrmaos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivDescontoIrmaos";
            this.Size = new System.Drawing.Size(294, 241);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cValor;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cNumero;
    }
}
