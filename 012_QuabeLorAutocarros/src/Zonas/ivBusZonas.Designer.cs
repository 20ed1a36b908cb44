namespace QuabeLor.Autocarros.Zonas
{
        partial class ivBusZonas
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
                        this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
                        this.chkPertRedeEsc = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
                        this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
                        this.nudOrdem = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
                        this.cmbCamara = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
                        this.panel1.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudOrdem)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // panel1
                        // 
                        this.panel1.Controls.Add(this.cmbCamara);
                        this.panel1.Controls.Add(this.nudOrdem);
                        this.panel1.Controls.Add(this.txtNome);
                        this.panel1.Controls.Add(this.chkPertRedeEsc);
                        this.panel1.Controls.Add(this.cLabel3);
                        this.panel1.Controls.Add(this.cLabel2);
                        this.panel1.Controls.Add(this.cLabel1);
                        this.panel1.Size = new System.Drawing.Size(339, 132);
                        // 
                        // cLabel1
                        // 
                        this.cLabel1.AutoSize = true;
                        this.cLabel1.Location = new System.Drawing.Point(22, 14);
                        this.cLabel1.Name = "cLabel1";
                        this.cLabel1.Size = new System.Drawing.Size(64, 13);
                        this.cLabel1.TabIndex = 0;
                        this.cLabel1.Text = "Designação";
                        // 
                        // cLabel2
                        // 
                        this.cLabel2.AutoSize = true;
                        this.cLabel2.Location = new System.Drawing.Point(22, 80);
                        this.cLabel2.Name = "cLabel2";
                        this.cLabel2.Size = new System.Drawing.Size(38, 13);
                        this.cLabel2.TabIndex = 1;
                        this.cLabel2.Text = "Ordem";
                        // 
                        // cLabel3
                        // 
                        this.cLabel3.AutoSize = true;
                        this.cLabel3.Location = new System.Drawing.Point(22, 112);
                        this.cLabel3.Name = "cLabel3";
                        this.cLabel3.Size = new System.Drawing.Size(43, 13);
                        this.cLabel3.TabIndex = 2;
                        this.cLabel3.Text = "Câmara";
                        // 
                        // chkPertRedeEsc
                        // 
                        this.chkPertRedeEsc.AutoSize = true;
                        this.chkPertRedeEsc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                        this.chkPertRedeEsc.Location = new System.Drawing.Point(22, 45);
                        this.chkPertRedeEsc.Name = "chkPertRedeEsc";
                        this.chkPertRedeEsc.Size = new System.Drawing.Size(139, 17);
                        this.chkPertRedeEsc.TabIndex = 3;
                        this.chkPertRedeEsc.Text = "Pertence à rede escolar";
                        this.chkPertRedeEsc.UseVisualStyleBackColor = true;
                        // 
                        // txtNome
                        // 
                        this.txtNome.Location = new System.Drawing.Point(147, 10);
                        this.txtNome.Name = "txtNome";
                        this.txtNome.OnlyNumbers = false;
                        this.txtNome.Size = new System.Drawing.Size(186, 20);
                        this.txtNome.TabIndex = 4;
                        // 
                        // nudOrdem
                        // 
                        this.nudOrdem.Location = new System.Drawing.Point(147, 75);
                        this.nudOrdem.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                        this.nudOrdem.Name = "nudOrdem";
                        this.nudOrdem.ShowMoney = false;
                        this.nudOrdem.Size = new System.Drawing.Size(120, 20);
                        this.nudOrdem.TabIndex = 5;
                        // 
                        // cmbCamara
                        // 
                        this.cmbCamara.AutoSort = true;
                        this.cmbCamara.CanHaveNull = false;
                        this.cmbCamara.ConstrutorVazio = false;
                        this.cmbCamara.DisableSearch = false;
                        this.cmbCamara.FormattingEnabled = true;
                        this.cmbCamara.InListRefresh = false;
                        this.cmbCamara.Location = new System.Drawing.Point(147, 108);
                        this.cmbCamara.Name = "cmbCamara";
                        this.cmbCamara.NullName = null;
                        this.cmbCamara.Size = new System.Drawing.Size(186, 21);
                        this.cmbCamara.TabIndex = 6;
                        // 
                        // ivBusZonas
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Name = "ivBusZonas";
                        this.Size = new System.Drawing.Size(349, 222);
                        this.panel1.ResumeLayout(false);
                        this.panel1.PerformLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudOrdem)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();

                }

                #endregion

                private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPertRedeEsc;
                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
                private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
                private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudOrdem;
                private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCamara;
        }
}
