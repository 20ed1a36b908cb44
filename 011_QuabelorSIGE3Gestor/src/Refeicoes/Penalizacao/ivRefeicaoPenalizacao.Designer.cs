namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    partial class ivRefeicaoPenalizacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivRefeicaoPenalizacao));
            this.dtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.dtData);
            this.panel1.Controls.Add(this.cmbUtilizador);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(433, 121);
            // 
            // dtData
            // 
            this.dtData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(111, 71);
            this.dtData.Name = "dtData";
            this.dtData.NullToToday = true;
            this.dtData.Size = new System.Drawing.Size(94, 20);
            this.dtData.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(26, 77);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(30, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Data";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(26, 30);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(50, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Utilizador";
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(111, 27);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = "Nenhum";
            this.cmbUtilizador.Size = new System.Drawing.Size(247, 21);
            this.cmbUtilizador.TabIndex = 3;
            // 
            // ivRefeicaoPenalizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRefeicaoPenalizacao";
            this.Size = new System.Drawing.Size(443, 211);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtData;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;

    }
}
