namespace QuabeLor.SIGE3.Gestor.Refeicoes.Ementas
{
    partial class ivEmentas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lTitulo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lCalorias = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tkCal = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cCat1 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lCat2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat2 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat3 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat4 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat5 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat6 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat7 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat8 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat9 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat10 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat11 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat12 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat13 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat14 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lCat14);
            this.panel1.Controls.Add(this.cCat14);
            this.panel1.Controls.Add(this.lCat13);
            this.panel1.Controls.Add(this.cCat13);
            this.panel1.Controls.Add(this.lCat12);
            this.panel1.Controls.Add(this.cCat12);
            this.panel1.Controls.Add(this.lCat11);
            this.panel1.Controls.Add(this.cCat11);
            this.panel1.Controls.Add(this.lCat10);
            this.panel1.Controls.Add(this.cCat10);
            this.panel1.Controls.Add(this.lCat9);
            this.panel1.Controls.Add(this.cCat9);
            this.panel1.Controls.Add(this.lCat8);
            this.panel1.Controls.Add(this.cCat8);
            this.panel1.Controls.Add(this.lCat7);
            this.panel1.Controls.Add(this.cCat7);
            this.panel1.Controls.Add(this.lCat6);
            this.panel1.Controls.Add(this.cCat6);
            this.panel1.Controls.Add(this.lCat5);
            this.panel1.Controls.Add(this.cCat5);
            this.panel1.Controls.Add(this.lCat4);
            this.panel1.Controls.Add(this.cCat4);
            this.panel1.Controls.Add(this.lCat3);
            this.panel1.Controls.Add(this.cCat3);
            this.panel1.Controls.Add(this.lCat2);
            this.panel1.Controls.Add(this.cCat2);
            this.panel1.Controls.Add(this.lCat1);
            this.panel1.Controls.Add(this.cCat1);
            this.panel1.Controls.Add(this.tkCal);
            this.panel1.Controls.Add(this.lCalorias);
            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.lTipo);
            this.panel1.Controls.Add(this.cTitulo);
            this.panel1.Controls.Add(this.lTitulo);
            this.panel1.Size = new System.Drawing.Size(830, 442);
            // 
            // cTitulo
            // 
            this.cTitulo.Location = new System.Drawing.Point(50, 18);
            this.cTitulo.Name = "cTitulo";
            this.cTitulo.OnlyNumbers = false;
            this.cTitulo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTitulo.Size = new System.Drawing.Size(414, 20);
            this.cTitulo.TabIndex = 1;
            this.cTitulo.TextChanged += new System.EventHandler(this.cTitulo_TextChanged);
            // 
            // lTitulo
            // 
            this.lTitulo.AutoSize = true;
            this.lTitulo.Location = new System.Drawing.Point(11, 21);
            this.lTitulo.Name = "lTitulo";
            this.lTitulo.Size = new System.Drawing.Size(33, 13);
            this.lTitulo.TabIndex = 0;
            this.lTitulo.Text = "Titulo";
            this.lTitulo.Click += new System.EventHandler(this.lTitulo_Click);
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = true;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(522, 18);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = null;
            this.cTipo.Size = new System.Drawing.Size(138, 21);
            this.cTipo.TabIndex = 19;
            // 
            // lTipo
            // 
            this.lTipo.AutoSize = true;
            this.lTipo.Location = new System.Drawing.Point(488, 21);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(28, 13);
            this.lTipo.TabIndex = 18;
            this.lTipo.Text = "Tipo";
            // 
            // lCalorias
            // 
            this.lCalorias.AutoSize = true;
            this.lCalorias.Location = new System.Drawing.Point(675, 21);
            this.lCalorias.Name = "lCalorias";
            this.lCalorias.Size = new System.Drawing.Size(28, 13);
            this.lCalorias.TabIndex = 23;
            this.lCalorias.Text = "Kcal";
            // 
            // tkCal
            // 
            this.tkCal.Location = new System.Drawing.Point(709, 18);
            this.tkCal.MaxLength = 9;
            this.tkCal.Name = "tkCal";
            this.tkCal.OnlyNumbers = false;
            this.tkCal.Size = new System.Drawing.Size(100, 20);
            this.tkCal.TabIndex = 25;
            this.tkCal.Text = "0";
            this.tkCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cCat1
            // 
            this.cCat1.AutoSort = true;
            this.cCat1.CanHaveNull = true;
            this.cCat1.ConstrutorVazio = false;
            this.cCat1.DisableSearch = false;
            this.cCat1.FormattingEnabled = true;
            this.cCat1.InListRefresh = false;
            this.cCat1.Location = new System.Drawing.Point(14, 61);
            this.cCat1.Name = "cCat1";
            this.cCat1.NullName = null;
            this.cCat1.Size = new System.Drawing.Size(137, 21);
            this.cCat1.TabIndex = 26;
            // 
            // lCat1
            // 
            this.lCat1.AutoSize = true;
            this.lCat1.Location = new System.Drawing.Point(157, 64);
            this.lCat1.Name = "lCat1";
            this.lCat1.Size = new System.Drawing.Size(28, 13);
            this.lCat1.TabIndex = 27;
            this.lCat1.Text = "Tipo";
            this.lCat1.Click += new System.EventHandler(this.lCat1_Click);
            // 
            // lCat2
            // 
            this.lCat2.AutoSize = true;
            this.lCat2.Location = new System.Drawing.Point(157, 91);
            this.lCat2.Name = "lCat2";
            this.lCat2.Size = new System.Drawing.Size(28, 13);
            this.lCat2.TabIndex = 29;
            this.lCat2.Text = "Tipo";
            // 
            // cCat2
            // 
            this.cCat2.AutoSort = true;
            this.cCat2.CanHaveNull = true;
            this.cCat2.ConstrutorVazio = false;
            this.cCat2.DisableSearch = false;
            this.cCat2.FormattingEnabled = true;
            this.cCat2.InListRefresh = false;
            this.cCat2.Location = new System.Drawing.Point(14, 88);
            this.cCat2.Name = "cCat2";
            this.cCat2.NullName = null;
            this.cCat2.Size = new System.Drawing.Size(137, 21);
            this.cCat2.TabIndex = 28;
            // 
            // lCat3
            // 
            this.lCat3.AutoSize = true;
            this.lCat3.Location = new System.Drawing.Point(157, 118);
            this.lCat3.Name = "lCat3";
            this.lCat3.Size = new System.Drawing.Size(28, 13);
            this.lCat3.TabIndex = 31;
            this.lCat3.Text = "Tipo";
            this.lCat3.Click += new System.EventHandler(this.lCat3_Click);
            // 
            // cCat3
            // 
            this.cCat3.AutoSort = true;
            this.cCat3.CanHaveNull = true;
            this.cCat3.ConstrutorVazio = false;
            this.cCat3.DisableSearch = false;
            this.cCat3.FormattingEnabled = true;
            this.cCat3.InListRefresh = false;
            this.cCat3.Location = new System.Drawing.Point(14, 115);
            this.cCat3.Name = "cCat3";
            this.cCat3.NullName = null;
            this.cCat3.Size = new System.Drawing.Size(137, 21);
            this.cCat3.TabIndex = 30;
            // 
            // lCat4
            // 
            this.lCat4.AutoSize = true;
            this.lCat4.Location = new System.Drawing.Point(157, 145);
            this.lCat4.Name = "lCat4";
            this.lCat4.Size = new System.Drawing.Size(28, 13);
            this.lCat4.TabIndex = 33;
            this.lCat4.Text = "Tipo";
            this.lCat4.Click += new System.EventHandler(this.lCat4_Click);
            // 
            // cCat4
            // 
            this.cCat4.AutoSort = true;
            this.cCat4.CanHaveNull = true;
            this.cCat4.ConstrutorVazio = false;
            this.cCat4.DisableSearch = false;
            this.cCat4.FormattingEnabled = true;
            this.cCat4.InListRefresh = false;
            this.cCat4.Location = new System.Drawing.Point(14, 142);
            this.cCat4.Name = "cCat4";
            this.cCat4.NullName = null;
            this.cCat4.Size = new System.Drawing.Size(137, 21);
            this.cCat4.TabIndex = 32;
            // 
            // lCat5
            // 
            this.lCat5.AutoSize = true;
            this.lCat5.Location = new System.Drawing.Point(157, 172);
            this.lCat5.Name = "lCat5";
            this.lCat5.Size = new System.Drawing.Size(28, 13);
            this.lCat5.TabIndex = 35;
            this.lCat5.Text = "Tipo";
            // 
            // cCat5
            // 
            this.cCat5.AutoSort = true;
            this.cCat5.CanHaveNull = true;
            this.cCat5.ConstrutorVazio = false;
            this.cCat5.DisableSearch = false;
            this.cCat5.FormattingEnabled = true;
            this.cCat5.InListRefresh = false;
            this.cCat5.Location = new System.Drawing.Point(14, 169);
            this.cCat5.Name = "cCat5";
            this.cCat5.NullName = null;
            this.cCat5.Size = new System.Drawing.Size(137, 21);
            this.cCat5.TabIndex = 34;
            // 
            // lCat6
            // 
            this.lCat6.AutoSize = true;
            this.lCat6.Location = new System.Drawing.Point(157, 199);
            this.lCat6.Name = "lCat6";
            this.lCat6.Size = new System.Drawing.Size(28, 13);
            this.lCat6.TabIndex = 37;
            this.lCat6.Text = "Tipo";
            // 
            // cCat6
            // 
            this.cCat6.AutoSort = true;
            this.cCat6.CanHaveNull = true;
            this.cCat6.ConstrutorVazio = false;
            this.cCat6.DisableSearch = false;
            this.cCat6.FormattingEnabled = true;
            this.cCat6.InListRefresh = false;
            this.cCat6.Location = new System.Drawing.Point(14, 196);
            this.cCat6.Name = "cCat6";
            this.cCat6.NullName = null;
            this.cCat6.Size = new System.Drawing.Size(137, 21);
            this.cCat6.TabIndex = 36;
            // 
            // lCat7
            // 
            this.lCat7.AutoSize = true;
            this.lCat7.Location = new System.Drawing.Point(157, 227);
            this.lCat7.Name = "lCat7";
            this.lCat7.Size = new System.Drawing.Size(28, 13);
            this.lCat7.TabIndex = 39;
            this.lCat7.Text = "Tipo";
            // 
            // cCat7
            // 
            this.cCat7.AutoSort = true;
            this.cCat7.CanHaveNull = true;
            this.cCat7.ConstrutorVazio = false;
            this.cCat7.DisableSearch = false;
            this.cCat7.FormattingEnabled = true;
            this.cCat7.InListRefresh = false;
            this.cCat7.Location = new System.Drawing.Point(14, 224);
            this.cCat7.Name = "cCat7";
            this.cCat7.NullName = null;
            this.cCat7.Size = new System.Drawing.Size(137, 21);
            this.cCat7.TabIndex = 38;
            // 
            // lCat8
            // 
            this.lCat8.AutoSize = true;
            this.lCat8.Location = new System.Drawing.Point(157, 251);
            this.lCat8.Name = "lCat8";
            this.lCat8.Size = new System.Drawing.Size(28, 13);
            this.lCat8.TabIndex = 41;
            this.lCat8.Text = "Tipo";
            // 
            // cCat8
            // 
            this.cCat8.AutoSort = true;
            this.cCat8.CanHaveNull = true;
            this.cCat8.ConstrutorVazio = false;
            this.cCat8.DisableSearch = false;
            this.cCat8.FormattingEnabled = true;
            this.cCat8.InListRefresh = false;
            this.cCat8.Location = new System.Drawing.Point(14, 251);
            this.cCat8.Name = "cCat8";
            this.cCat8.NullName = null;
            this.cCat8.Size = new System.Drawing.Size(137, 21);
            this.cCat8.TabIndex = 40;
            // 
            // lCat9
            // 
            this.lCat9.AutoSize = true;
            this.lCat9.Location = new System.Drawing.Point(157, 281);
            this.lCat9.Name = "lCat9";
            this.lCat9.Size = new System.Drawing.Size(28, 13);
            this.lCat9.TabIndex = 43;
            this.lCat9.Text = "Tipo";
            // 
            // cCat9
            // 
            this.cCat9.AutoSort = true;
            this.cCat9.CanHaveNull = true;
            this.cCat9.ConstrutorVazio = false;
            this.cCat9.DisableSearch = false;
            this.cCat9.FormattingEnabled = true;
            this.cCat9.InListRefresh = false;
            this.cCat9.Location = new System.Drawing.Point(14, 278);
            this.cCat9.Name = "cCat9";
            this.cCat9.NullName = null;
            this.cCat9.Size = new System.Drawing.Size(137, 21);
            this.cCat9.TabIndex = 42;
            // 
            // lCat10
            // 
            this.lCat10.AutoSize = true;
            this.lCat10.Location = new System.Drawing.Point(157, 308);
            this.lCat10.Name = "lCat10";
            this.lCat10.Size = new System.Drawing.Size(28, 13);
            this.lCat10.TabIndex = 45;
            this.lCat10.Text = "Tipo";
            // 
            // cCat10
            // 
            this.cCat10.AutoSort = true;
            this.cCat10.CanHaveNull = true;
            this.cCat10.ConstrutorVazio = false;
            this.cCat10.DisableSearch = false;
            this.cCat10.FormattingEnabled = true;
            this.cCat10.InListRefresh = false;
            this.cCat10.Location = new System.Drawing.Point(14, 305);
            this.cCat10.Name = "cCat10";
            this.cCat10.NullName = null;
            this.cCat10.Size = new System.Drawing.Size(137, 21);
            this.cCat10.TabIndex = 44;
            // 
            // lCat11
            // 
            this.lCat11.AutoSize = true;
            this.lCat11.Location = new System.Drawing.Point(157, 335);
            this.lCat11.Name = "lCat11";
            this.lCat11.Size = new System.Drawing.Size(28, 13);
            this.lCat11.TabIndex = 47;
            this.lCat11.Text = "Tipo";
            // 
            // cCat11
            // 
            this.cCat11.AutoSort = true;
            this.cCat11.CanHaveNull = true;
            this.cCat11.ConstrutorVazio = false;
            this.cCat11.DisableSearch = false;
            this.cCat11.FormattingEnabled = true;
            this.cCat11.InListRefresh = false;
            this.cCat11.Location = new System.Drawing.Point(14, 332);
            this.cCat11.Name = "cCat11";
            this.cCat11.NullName = null;
            this.cCat11.Size = new System.Drawing.Size(137, 21);
            this.cCat11.TabIndex = 46;
            // 
            // lCat12
            // 
            this.lCat12.AutoSize = true;
            this.lCat12.Location = new System.Drawing.Point(157, 362);
            this.lCat12.Name = "lCat12";
            this.lCat12.Size = new System.Drawing.Size(28, 13);
            this.lCat12.TabIndex = 49;
            this.lCat12.Text = "Tipo";
            // 
            // cCat12
            // 
            this.cCat12.AutoSort = true;
            this.cCat12.CanHaveNull = true;
            this.cCat12.ConstrutorVazio = false;
            this.cCat12.DisableSearch = false;
            this.cCat12.FormattingEnabled = true;
            this.cCat12.InListRefresh = false;
            this.cCat12.Location = new System.Drawing.Point(14, 359);
            this.cCat12.Name = "cCat12";
            this.cCat12.NullName = null;
            this.cCat12.Size = new System.Drawing.Size(137, 21);
            this.cCat12.TabIndex = 48;
            // 
            // lCat13
            // 
            this.lCat13.AutoSize = true;
            this.lCat13.Location = new System.Drawing.Point(157, 389);
            this.lCat13.Name = "lCat13";
            this.lCat13.Size = new System.Drawing.Size(28, 13);
            this.lCat13.TabIndex = 51;
            this.lCat13.Text = "Tipo";
            // 
            // cCat13
            // 
            this.cCat13.AutoSort = true;
            this.cCat13.CanHaveNull = true;
            this.cCat13.ConstrutorVazio = false;
            this.cCat13.DisableSearch = false;
            this.cCat13.FormattingEnabled = true;
            this.cCat13.InListRefresh = false;
            this.cCat13.Location = new System.Drawing.Point(14, 386);
            this.cCat13.Name = "cCat13";
            this.cCat13.NullName = null;
            this.cCat13.Size = new System.Drawing.Size(137, 21);
            this.cCat13.TabIndex = 50;
            // 
            // lCat14
            // 
            this.lCat14.AutoSize = true;
            this.lCat14.Location = new System.Drawing.Point(157, 416);
            this.lCat14.Name = "lCat14";
            this.lCat14.Size = new System.Drawing.Size(28, 13);
            this.lCat14.TabIndex = 53;
            this.lCat14.Text = "Tipo";
            // 
            // cCat14
            // 
            this.cCat14.AutoSort = true;
            this.cCat14.CanHaveNull = true;
            this.cCat14.ConstrutorVazio = false;
            this.cCat14.DisableSearch = false;
            this.cCat14.FormattingEnabled = true;
            this.cCat14.InListRefresh = false;
            this.cCat14.Location = new System.Drawing.Point(14, 413);
            this.cCat14.Name = "cCat14";
            this.cCat14.NullName = null;
            this.cCat14.Size = new System.Drawing.Size(137, 21);
            this.cCat14.TabIndex = 52;
            // 
            // ivEmentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEmentas";
            this.Size = new System.Drawing.Size(840, 532);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox cTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCalorias;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tkCal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat14;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat14;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat13;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat13;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat12;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat12;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat11;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat11;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat10;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat10;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat9;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat9;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat8;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat7;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat6;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat4;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCat1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCat1;
    }
}
