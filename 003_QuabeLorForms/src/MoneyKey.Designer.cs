namespace QuabeLor.Forms
{
    partial class MoneyKey
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoneyKey));
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioBotao4 = new QuabeLor.Forms.Common.MioBotao();
            this.mioButtonOld10 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioBotao3 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioButtonOld11 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld7 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld8 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld9 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld4 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld5 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld6 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld3 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld2 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioButtonOld1 = new QuabeLor.Forms.Common.MioButtonOld();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.BackColor = System.Drawing.Color.White;
            this.mioLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mioLabel1.Location = new System.Drawing.Point(0, 0);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(154, 60);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "mioLabel1";
            // 
            // mioBotao4
            // 
            this.mioBotao4.CommandKey = "";
            this.mioBotao4.Enabled2 = true;
            this.mioBotao4.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado_75;
            this.mioBotao4.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao4.Icone")));
            this.mioBotao4.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao4.Image")));
            this.mioBotao4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mioBotao4.Location = new System.Drawing.Point(160, 392);
            this.mioBotao4.Name = "mioBotao4";
            this.mioBotao4.ShortcutText = "";
            this.mioBotao4.ShowShortcut = false;
            this.mioBotao4.Size = new System.Drawing.Size(75, 75);
            this.mioBotao4.TabIndex = 31;
            this.mioBotao4.Text = "Cancelar";
            this.mioBotao4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mioBotao4.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
            this.mioBotao4.UseVisualStyleBackColor = true;
            this.mioBotao4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld10
            // 
            this.mioButtonOld10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld10.Location = new System.Drawing.Point(160, 313);
            this.mioButtonOld10.Name = "mioButtonOld10";
            this.mioButtonOld10.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld10.TabIndex = 30;
            this.mioButtonOld10.Text = "0";
            this.mioButtonOld10.UseVisualStyleBackColor = true;
            this.mioButtonOld10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioBotao3
            // 
            this.mioBotao3.CommandKey = "";
            this.mioBotao3.Enabled2 = true;
            this.mioBotao3.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado_75;
            this.mioBotao3.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao3.Icone")));
            this.mioBotao3.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao3.Image")));
            this.mioBotao3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mioBotao3.Location = new System.Drawing.Point(-1, 313);
            this.mioBotao3.Name = "mioBotao3";
            this.mioBotao3.ShortcutText = "";
            this.mioBotao3.ShowShortcut = false;
            this.mioBotao3.Size = new System.Drawing.Size(75, 75);
            this.mioBotao3.TabIndex = 17;
            this.mioBotao3.Text = "mioBotao3";
            this.mioBotao3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mioBotao3.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
            this.mioBotao3.UseVisualStyleBackColor = true;
            this.mioBotao3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado_75;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.Location = new System.Drawing.Point(0, 392);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(155, 75);
            this.mioBotao2.TabIndex = 29;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld11
            // 
            this.mioButtonOld11.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld11.Location = new System.Drawing.Point(80, 312);
            this.mioButtonOld11.Name = "mioButtonOld11";
            this.mioButtonOld11.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld11.TabIndex = 28;
            this.mioButtonOld11.Text = "0";
            this.mioButtonOld11.UseVisualStyleBackColor = true;
            this.mioButtonOld11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld7
            // 
            this.mioButtonOld7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld7.Location = new System.Drawing.Point(160, 232);
            this.mioButtonOld7.Name = "mioButtonOld7";
            this.mioButtonOld7.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld7.TabIndex = 27;
            this.mioButtonOld7.Text = "3";
            this.mioButtonOld7.UseVisualStyleBackColor = true;
            this.mioButtonOld7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld8
            // 
            this.mioButtonOld8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld8.Location = new System.Drawing.Point(80, 232);
            this.mioButtonOld8.Name = "mioButtonOld8";
            this.mioButtonOld8.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld8.TabIndex = 26;
            this.mioButtonOld8.Text = "2";
            this.mioButtonOld8.UseVisualStyleBackColor = true;
            this.mioButtonOld8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld9
            // 
            this.mioButtonOld9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld9.Location = new System.Drawing.Point(0, 232);
            this.mioButtonOld9.Name = "mioButtonOld9";
            this.mioButtonOld9.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld9.TabIndex = 25;
            this.mioButtonOld9.Text = "1";
            this.mioButtonOld9.UseVisualStyleBackColor = true;
            this.mioButtonOld9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld4
            // 
            this.mioButtonOld4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld4.Location = new System.Drawing.Point(160, 152);
            this.mioButtonOld4.Name = "mioButtonOld4";
            this.mioButtonOld4.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld4.TabIndex = 24;
            this.mioButtonOld4.Text = "6";
            this.mioButtonOld4.UseVisualStyleBackColor = true;
            this.mioButtonOld4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld5
            // 
            this.mioButtonOld5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld5.Location = new System.Drawing.Point(80, 152);
            this.mioButtonOld5.Name = "mioButtonOld5";
            this.mioButtonOld5.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld5.TabIndex = 23;
            this.mioButtonOld5.Text = "5";
            this.mioButtonOld5.UseVisualStyleBackColor = true;
            this.mioButtonOld5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld6
            // 
            this.mioButtonOld6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld6.Location = new System.Drawing.Point(0, 152);
            this.mioButtonOld6.Name = "mioButtonOld6";
            this.mioButtonOld6.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld6.TabIndex = 22;
            this.mioButtonOld6.Text = "4";
            this.mioButtonOld6.UseVisualStyleBackColor = true;
            this.mioButtonOld6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld3
            // 
            this.mioButtonOld3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld3.Location = new System.Drawing.Point(160, 72);
            this.mioButtonOld3.Name = "mioButtonOld3";
            this.mioButtonOld3.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld3.TabIndex = 21;
            this.mioButtonOld3.Text = "9";
            this.mioButtonOld3.UseVisualStyleBackColor = true;
            this.mioButtonOld3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld2
            // 
            this.mioButtonOld2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld2.Location = new System.Drawing.Point(80, 72);
            this.mioButtonOld2.Name = "mioButtonOld2";
            this.mioButtonOld2.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld2.TabIndex = 20;
            this.mioButtonOld2.Text = "8";
            this.mioButtonOld2.UseVisualStyleBackColor = true;
            this.mioButtonOld2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioButtonOld1
            // 
            this.mioButtonOld1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioButtonOld1.Location = new System.Drawing.Point(0, 72);
            this.mioButtonOld1.Name = "mioButtonOld1";
            this.mioButtonOld1.Size = new System.Drawing.Size(75, 75);
            this.mioButtonOld1.TabIndex = 19;
            this.mioButtonOld1.Text = "7";
            this.mioButtonOld1.UseVisualStyleBackColor = true;
            this.mioButtonOld1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Quadrado_75;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mioBotao1.Location = new System.Drawing.Point(160, 0);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 60);
            this.mioBotao1.TabIndex = 18;
            this.mioBotao1.Text = "mioBotao1";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            // 
            // MoneyKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioBotao4);
            this.Controls.Add(this.mioButtonOld10);
            this.Controls.Add(this.mioBotao3);
            this.Controls.Add(this.mioBotao2);
            this.Controls.Add(this.mioButtonOld11);
            this.Controls.Add(this.mioButtonOld7);
            this.Controls.Add(this.mioButtonOld8);
            this.Controls.Add(this.mioButtonOld9);
            this.Controls.Add(this.mioButtonOld4);
            this.Controls.Add(this.mioButtonOld5);
            this.Controls.Add(this.mioButtonOld6);
            this.Controls.Add(this.mioButtonOld3);
            this.Controls.Add(this.mioButtonOld2);
            this.Controls.Add(this.mioButtonOld1);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.mioLabel1);
            this.Name = "MoneyKey";
            this.Size = new System.Drawing.Size(594, 546);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MoneyKey_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioBotao mioBotao4;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld10;
        private QuabeLor.Forms.Common.MioBotao mioBotao3;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld11;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld7;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld8;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld9;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld4;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld5;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld6;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld3;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld2;
        private QuabeLor.Forms.Common.MioButtonOld mioButtonOld1;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
    }
}
