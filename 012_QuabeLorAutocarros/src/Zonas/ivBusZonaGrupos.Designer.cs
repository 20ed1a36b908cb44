namespace QuabeLor.Autocarros.Zonas
{
        partial class ivBusZonaGrupos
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
                        this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
                        this.nudPrecoComparticipado = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
                        this.nudPrecoBase = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
                        this.panel = new System.Windows.Forms.Panel();
                        this.panel1.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudPrecoComparticipado)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.nudPrecoBase)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // panel1
                        // 
                        this.panel1.Controls.Add(this.panel);
                        this.panel1.Controls.Add(this.nudPrecoBase);
                        this.panel1.Controls.Add(this.nudPrecoComparticipado);
                        this.panel1.Controls.Add(this.txtNome);
                        this.panel1.Controls.Add(this.cLabel3);
                        this.panel1.Controls.Add(this.cLabel2);
                        this.panel1.Controls.Add(this.cLabel1);
                        this.panel1.Size = new System.Drawing.Size(486, 379);
                        // 
                        // cLabel1
                        // 
                        this.cLabel1.AutoSize = true;
                        this.cLabel1.Location = new System.Drawing.Point(13, 12);
                        this.cLabel1.Name = "cLabel1";
                        this.cLabel1.Size = new System.Drawing.Size(35, 13);
                        this.cLabel1.TabIndex = 0;
                        this.cLabel1.Text = "Nome";
                        // 
                        // cLabel2
                        // 
                        this.cLabel2.AutoSize = true;
                        this.cLabel2.Location = new System.Drawing.Point(13, 39);
                        this.cLabel2.Name = "cLabel2";
                        this.cLabel2.Size = new System.Drawing.Size(111, 13);
                        this.cLabel2.TabIndex = 1;
                        this.cLabel2.Text = "Perço Comparticipado";
                        // 
                        // cLabel3
                        // 
                        this.cLabel3.AutoSize = true;
                        this.cLabel3.Location = new System.Drawing.Point(13, 69);
                        this.cLabel3.Name = "cLabel3";
                        this.cLabel3.Size = new System.Drawing.Size(62, 13);
                        this.cLabel3.TabIndex = 2;
                        this.cLabel3.Text = "Preço Base";
                        // 
                        // txtNome
                        // 
                        this.txtNome.Location = new System.Drawing.Point(80, 9);
                        this.txtNome.Name = "txtNome";
                        this.txtNome.OnlyNumbers = false;
                        this.txtNome.Size = new System.Drawing.Size(179, 20);
                        this.txtNome.TabIndex = 3;
                        // 
                        // nudPrecoComparticipado
                        // 
                        this.nudPrecoComparticipado.DecimalPlaces = 2;
                        this.nudPrecoComparticipado.Location = new System.Drawing.Point(130, 37);
                        this.nudPrecoComparticipado.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
                        this.nudPrecoComparticipado.Name = "nudPrecoComparticipado";
                        this.nudPrecoComparticipado.ShowMoney = false;
                        this.nudPrecoComparticipado.Size = new System.Drawing.Size(129, 20);
                        this.nudPrecoComparticipado.TabIndex = 6;
                        // 
                        // nudPrecoBase
                        // 
                        this.nudPrecoBase.DecimalPlaces = 2;
                        this.nudPrecoBase.Location = new System.Drawing.Point(80, 67);
                        this.nudPrecoBase.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
                        this.nudPrecoBase.Name = "nudPrecoBase";
                        this.nudPrecoBase.ShowMoney = false;
                        this.nudPrecoBase.Size = new System.Drawing.Size(179, 20);
                        this.nudPrecoBase.TabIndex = 7;
                        // 
                        // panel
                        // 
                        this.panel.Location = new System.Drawing.Point(14, 103);
                        this.panel.Name = "panel";
                        this.panel.Size = new System.Drawing.Size(461, 275);
                        this.panel.TabIndex = 8;
                        // 
                        // ivBusZonaGrupos
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Name = "ivBusZonaGrupos";
                        this.Size = new System.Drawing.Size(496, 469);
                        this.panel1.ResumeLayout(false);
                        this.panel1.PerformLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.nudPrecoComparticipado)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.nudPrecoBase)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();

                }

                #endregion

                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
                private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
                private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
                private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPrecoBase;
                private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPrecoComparticipado;
                private System.Windows.Forms.Panel panel;
        }
}
