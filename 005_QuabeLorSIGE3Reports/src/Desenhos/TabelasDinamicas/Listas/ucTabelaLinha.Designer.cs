namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas
{
    partial class ucTabelaLinha
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel2;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDesignacao;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel4;
        QuabeLor.Forms.Common.CalteviaComboBox cbCampo;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel3;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTamanho;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
        QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox1;
        QuabeLor.Forms.Common.CalteviaComboBox cbCampoAlinhamento;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel7;
        QuabeLor.Forms.Common.CalteviaCheckBox chkCampoSublinhado;
        QuabeLor.Forms.Common.CalteviaCheckBox chkCampoItalico;
        QuabeLor.Forms.Common.CalteviaCheckBox chkCampoBold;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel5;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCampoLetraTamanho;
        QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox2;
        QuabeLor.Forms.Common.CalteviaComboBox cbLinhaAlinhamento;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel8;
        QuabeLor.Forms.Common.CalteviaCheckBox chkLinhaSublinhado;
        QuabeLor.Forms.Common.CalteviaCheckBox chkLinhaItalico;
        QuabeLor.Forms.Common.CalteviaCheckBox chkLinhaBold;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel6;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLinhaLetraTamanho;
        QuabeLor.Forms.Common.CalteviaLabel calteviaLabel9;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbFormato;
        QuabeLor.Forms.Common.CalteviaCheckBox chkAcumulado;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCampoExtra;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.calteviaLabel2 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel4 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbCampo = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel3 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.cbCampoAlinhamento = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel7 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.chkCampoSublinhado = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.chkCampoItalico = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.chkCampoBold = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.calteviaLabel5 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbCampoLetraTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaGroupBox2 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.cbLinhaAlinhamento = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel8 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.chkLinhaSublinhado = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.chkLinhaItalico = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.chkLinhaBold = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.calteviaLabel6 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbLinhaLetraTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel9 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbFormato = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkAcumulado = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.tbCampoExtra = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaGroupBox1.SuspendLayout();
            this.calteviaGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // calteviaLabel2
            // 
            this.calteviaLabel2.AutoEllipsis = true;
            this.calteviaLabel2.AutoSize = true;
            this.calteviaLabel2.DoNotTranslate = false;
            this.calteviaLabel2.IsTranslated = false;
            this.calteviaLabel2.Location = new System.Drawing.Point(10, 15);
            this.calteviaLabel2.Name = "calteviaLabel2";
            this.calteviaLabel2.Size = new System.Drawing.Size(67, 13);
            this.calteviaLabel2.TabIndex = 32;
            this.calteviaLabel2.Text = "Designação:";
            // 
            // tbDesignacao
            // 
            this.tbDesignacao.Location = new System.Drawing.Point(78, 12);
            this.tbDesignacao.MaxLength = 0;
            this.tbDesignacao.Name = "tbDesignacao";
            this.tbDesignacao.Size = new System.Drawing.Size(247, 20);
            this.tbDesignacao.TabIndex = 31;
            // 
            // calteviaLabel4
            // 
            this.calteviaLabel4.AutoEllipsis = true;
            this.calteviaLabel4.AutoSize = true;
            this.calteviaLabel4.DoNotTranslate = false;
            this.calteviaLabel4.IsTranslated = false;
            this.calteviaLabel4.Location = new System.Drawing.Point(10, 47);
            this.calteviaLabel4.Name = "calteviaLabel4";
            this.calteviaLabel4.Size = new System.Drawing.Size(43, 13);
            this.calteviaLabel4.TabIndex = 30;
            this.calteviaLabel4.Text = "Campo:";
            // 
            // cbCampo
            // 
            this.cbCampo.AutoSort = true;
            this.cbCampo.DoNotTranslate = false;
            this.cbCampo.DoNotTranslateEnums = false;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.IsTranslated = false;
            this.cbCampo.Location = new System.Drawing.Point(78, 44);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampo.ShowSearchToolTip = true;
            this.cbCampo.Size = new System.Drawing.Size(247, 21);
            this.cbCampo.TabIndex = 29;
            // 
            // calteviaLabel3
            // 
            this.calteviaLabel3.AutoEllipsis = true;
            this.calteviaLabel3.AutoSize = true;
            this.calteviaLabel3.DoNotTranslate = false;
            this.calteviaLabel3.IsTranslated = false;
            this.calteviaLabel3.Location = new System.Drawing.Point(10, 118);
            this.calteviaLabel3.Name = "calteviaLabel3";
            this.calteviaLabel3.Size = new System.Drawing.Size(55, 13);
            this.calteviaLabel3.TabIndex = 36;
            this.calteviaLabel3.Text = "Tamanho:";
            // 
            // tbTamanho
            // 
            this.tbTamanho.Location = new System.Drawing.Point(78, 115);
            this.tbTamanho.MaxLength = 9;
            this.tbTamanho.Name = "tbTamanho";
            this.tbTamanho.Size = new System.Drawing.Size(247, 20);
            this.tbTamanho.TabIndex = 35;
            this.tbTamanho.Text = "0";
            this.tbTamanho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(10, 83);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(58, 13);
            this.calteviaLabel1.TabIndex = 34;
            this.calteviaLabel1.Text = "Posição X:";
            // 
            // tbPosicaoX
            // 
            this.tbPosicaoX.Location = new System.Drawing.Point(78, 80);
            this.tbPosicaoX.MaxLength = 9;
            this.tbPosicaoX.Name = "tbPosicaoX";
            this.tbPosicaoX.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoX.TabIndex = 33;
            this.tbPosicaoX.Text = "0";
            this.tbPosicaoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaGroupBox1
            // 
            this.calteviaGroupBox1.Controls.Add(this.cbCampoAlinhamento);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel7);
            this.calteviaGroupBox1.Controls.Add(this.chkCampoSublinhado);
            this.calteviaGroupBox1.Controls.Add(this.chkCampoItalico);
            this.calteviaGroupBox1.Controls.Add(this.chkCampoBold);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel5);
            this.calteviaGroupBox1.Controls.Add(this.tbCampoLetraTamanho);
            this.calteviaGroupBox1.DoNotTranslate = false;
            this.calteviaGroupBox1.Location = new System.Drawing.Point(3, 197);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(333, 108);
            this.calteviaGroupBox1.TabIndex = 48;
            this.calteviaGroupBox1.TabStop = false;
            this.calteviaGroupBox1.Text = "Fonte do campo";
            // 
            // cbCampoAlinhamento
            // 
            this.cbCampoAlinhamento.AutoSort = true;
            this.cbCampoAlinhamento.DoNotTranslate = false;
            this.cbCampoAlinhamento.DoNotTranslateEnums = false;
            this.cbCampoAlinhamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampoAlinhamento.FormattingEnabled = true;
            this.cbCampoAlinhamento.IsTranslated = false;
            this.cbCampoAlinhamento.Location = new System.Drawing.Point(92, 69);
            this.cbCampoAlinhamento.Name = "cbCampoAlinhamento";
            this.cbCampoAlinhamento.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampoAlinhamento.ShowSearchToolTip = true;
            this.cbCampoAlinhamento.Size = new System.Drawing.Size(148, 21);
            this.cbCampoAlinhamento.TabIndex = 51;
            // 
            // calteviaLabel7
            // 
            this.calteviaLabel7.AutoEllipsis = true;
            this.calteviaLabel7.AutoSize = true;
            this.calteviaLabel7.DoNotTranslate = false;
            this.calteviaLabel7.IsTranslated = false;
            this.calteviaLabel7.Location = new System.Drawing.Point(8, 72);
            this.calteviaLabel7.Name = "calteviaLabel7";
            this.calteviaLabel7.Size = new System.Drawing.Size(68, 13);
            this.calteviaLabel7.TabIndex = 50;
            this.calteviaLabel7.Text = "Alinhamento:";
            // 
            // chkCampoSublinhado
            // 
            this.chkCampoSublinhado.AutoSize = true;
            this.chkCampoSublinhado.Location = new System.Drawing.Point(250, 75);
            this.chkCampoSublinhado.Name = "chkCampoSublinhado";
            this.chkCampoSublinhado.Size = new System.Drawing.Size(79, 17);
            this.chkCampoSublinhado.TabIndex = 49;
            this.chkCampoSublinhado.Text = "Sublinhado";
            this.chkCampoSublinhado.UseVisualStyleBackColor = true;
            // 
            // chkCampoItalico
            // 
            this.chkCampoItalico.AutoSize = true;
            this.chkCampoItalico.Location = new System.Drawing.Point(250, 52);
            this.chkCampoItalico.Name = "chkCampoItalico";
            this.chkCampoItalico.Size = new System.Drawing.Size(54, 17);
            this.chkCampoItalico.TabIndex = 48;
            this.chkCampoItalico.Text = "Italico";
            this.chkCampoItalico.UseVisualStyleBackColor = true;
            // 
            // chkCampoBold
            // 
            this.chkCampoBold.AutoSize = true;
            this.chkCampoBold.Location = new System.Drawing.Point(250, 29);
            this.chkCampoBold.Name = "chkCampoBold";
            this.chkCampoBold.Size = new System.Drawing.Size(47, 17);
            this.chkCampoBold.TabIndex = 47;
            this.chkCampoBold.Text = "Bold";
            this.chkCampoBold.UseVisualStyleBackColor = true;
            // 
            // calteviaLabel5
            // 
            this.calteviaLabel5.AutoEllipsis = true;
            this.calteviaLabel5.AutoSize = true;
            this.calteviaLabel5.DoNotTranslate = false;
            this.calteviaLabel5.IsTranslated = false;
            this.calteviaLabel5.Location = new System.Drawing.Point(8, 33);
            this.calteviaLabel5.Name = "calteviaLabel5";
            this.calteviaLabel5.Size = new System.Drawing.Size(82, 13);
            this.calteviaLabel5.TabIndex = 46;
            this.calteviaLabel5.Text = "Tamanho Letra:";
            // 
            // tbCampoLetraTamanho
            // 
            this.tbCampoLetraTamanho.Location = new System.Drawing.Point(92, 30);
            this.tbCampoLetraTamanho.MaxLength = 9;
            this.tbCampoLetraTamanho.Name = "tbCampoLetraTamanho";
            this.tbCampoLetraTamanho.Size = new System.Drawing.Size(148, 20);
            this.tbCampoLetraTamanho.TabIndex = 45;
            this.tbCampoLetraTamanho.Text = "8";
            this.tbCampoLetraTamanho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaGroupBox2
            // 
            this.calteviaGroupBox2.Controls.Add(this.cbLinhaAlinhamento);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel8);
            this.calteviaGroupBox2.Controls.Add(this.chkLinhaSublinhado);
            this.calteviaGroupBox2.Controls.Add(this.chkLinhaItalico);
            this.calteviaGroupBox2.Controls.Add(this.chkLinhaBold);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel6);
            this.calteviaGroupBox2.Controls.Add(this.tbLinhaLetraTamanho);
            this.calteviaGroupBox2.DoNotTranslate = false;
            this.calteviaGroupBox2.Location = new System.Drawing.Point(3, 320);
            this.calteviaGroupBox2.Name = "calteviaGroupBox2";
            this.calteviaGroupBox2.Size = new System.Drawing.Size(331, 113);
            this.calteviaGroupBox2.TabIndex = 49;
            this.calteviaGroupBox2.TabStop = false;
            this.calteviaGroupBox2.Text = "Fonte da Linha";
            // 
            // cbLinhaAlinhamento
            // 
            this.cbLinhaAlinhamento.AutoSort = true;
            this.cbLinhaAlinhamento.DoNotTranslate = false;
            this.cbLinhaAlinhamento.DoNotTranslateEnums = false;
            this.cbLinhaAlinhamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLinhaAlinhamento.FormattingEnabled = true;
            this.cbLinhaAlinhamento.IsTranslated = false;
            this.cbLinhaAlinhamento.Location = new System.Drawing.Point(90, 70);
            this.cbLinhaAlinhamento.Name = "cbLinhaAlinhamento";
            this.cbLinhaAlinhamento.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbLinhaAlinhamento.ShowSearchToolTip = true;
            this.cbLinhaAlinhamento.Size = new System.Drawing.Size(148, 21);
            this.cbLinhaAlinhamento.TabIndex = 52;
            // 
            // calteviaLabel8
            // 
            this.calteviaLabel8.AutoEllipsis = true;
            this.calteviaLabel8.AutoSize = true;
            this.calteviaLabel8.DoNotTranslate = false;
            this.calteviaLabel8.IsTranslated = false;
            this.calteviaLabel8.Location = new System.Drawing.Point(6, 73);
            this.calteviaLabel8.Name = "calteviaLabel8";
            this.calteviaLabel8.Size = new System.Drawing.Size(68, 13);
            this.calteviaLabel8.TabIndex = 51;
            this.calteviaLabel8.Text = "Alinhamento:";
            // 
            // chkLinhaSublinhado
            // 
            this.chkLinhaSublinhado.AutoSize = true;
            this.chkLinhaSublinhado.Location = new System.Drawing.Point(248, 75);
            this.chkLinhaSublinhado.Name = "chkLinhaSublinhado";
            this.chkLinhaSublinhado.Size = new System.Drawing.Size(79, 17);
            this.chkLinhaSublinhado.TabIndex = 50;
            this.chkLinhaSublinhado.Text = "Sublinhado";
            this.chkLinhaSublinhado.UseVisualStyleBackColor = true;
            // 
            // chkLinhaItalico
            // 
            this.chkLinhaItalico.AutoSize = true;
            this.chkLinhaItalico.Location = new System.Drawing.Point(248, 52);
            this.chkLinhaItalico.Name = "chkLinhaItalico";
            this.chkLinhaItalico.Size = new System.Drawing.Size(54, 17);
            this.chkLinhaItalico.TabIndex = 49;
            this.chkLinhaItalico.Text = "Italico";
            this.chkLinhaItalico.UseVisualStyleBackColor = true;
            // 
            // chkLinhaBold
            // 
            this.chkLinhaBold.AutoSize = true;
            this.chkLinhaBold.Location = new System.Drawing.Point(248, 29);
            this.chkLinhaBold.Name = "chkLinhaBold";
            this.chkLinhaBold.Size = new System.Drawing.Size(47, 17);
            this.chkLinhaBold.TabIndex = 48;
            this.chkLinhaBold.Text = "Bold";
            this.chkLinhaBold.UseVisualStyleBackColor = true;
            // 
            // calteviaLabel6
            // 
            this.calteviaLabel6.AutoEllipsis = true;
            this.calteviaLabel6.AutoSize = true;
            this.calteviaLabel6.DoNotTranslate = false;
            this.calteviaLabel6.IsTranslated = false;
            this.calteviaLabel6.Location = new System.Drawing.Point(6, 33);
            this.calteviaLabel6.Name = "calteviaLabel6";
            this.calteviaLabel6.Size = new System.Drawing.Size(82, 13);
            this.calteviaLabel6.TabIndex = 47;
            this.calteviaLabel6.Text = "Tamanho Letra:";
            // 
            // tbLinhaLetraTamanho
            // 
            this.tbLinhaLetraTamanho.Location = new System.Drawing.Point(90, 30);
            this.tbLinhaLetraTamanho.MaxLength = 9;
            this.tbLinhaLetraTamanho.Name = "tbLinhaLetraTamanho";
            this.tbLinhaLetraTamanho.Size = new System.Drawing.Size(148, 20);
            this.tbLinhaLetraTamanho.TabIndex = 46;
            this.tbLinhaLetraTamanho.Text = "8";
            this.tbLinhaLetraTamanho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaLabel9
            // 
            this.calteviaLabel9.AutoEllipsis = true;
            this.calteviaLabel9.AutoSize = true;
            this.calteviaLabel9.DoNotTranslate = false;
            this.calteviaLabel9.IsTranslated = false;
            this.calteviaLabel9.Location = new System.Drawing.Point(10, 151);
            this.calteviaLabel9.Name = "calteviaLabel9";
            this.calteviaLabel9.Size = new System.Drawing.Size(48, 13);
            this.calteviaLabel9.TabIndex = 51;
            this.calteviaLabel9.Text = "Formato:";
            // 
            // tbFormato
            // 
            this.tbFormato.Location = new System.Drawing.Point(78, 148);
            this.tbFormato.MaxLength = 100;
            this.tbFormato.Name = "tbFormato";
            this.tbFormato.Size = new System.Drawing.Size(247, 20);
            this.tbFormato.TabIndex = 50;
            // 
            // chkAcumulado
            // 
            this.chkAcumulado.AutoSize = true;
            this.chkAcumulado.Location = new System.Drawing.Point(78, 176);
            this.chkAcumulado.Name = "chkAcumulado";
            this.chkAcumulado.Size = new System.Drawing.Size(79, 17);
            this.chkAcumulado.TabIndex = 52;
            this.chkAcumulado.Text = "Acumulado";
            this.chkAcumulado.UseVisualStyleBackColor = true;
            this.chkAcumulado.CheckedChanged += new System.EventHandler(this.chkAcumulado_CheckedChanged);
            // 
            // tbCampoExtra
            // 
            this.tbCampoExtra.Enabled = false;
            this.tbCampoExtra.Location = new System.Drawing.Point(163, 176);
            this.tbCampoExtra.MaxLength = 100;
            this.tbCampoExtra.Name = "tbCampoExtra";
            this.tbCampoExtra.Size = new System.Drawing.Size(162, 20);
            this.tbCampoExtra.TabIndex = 53;
            // 
            // ucTabelaLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbCampoExtra);
            this.Controls.Add(this.chkAcumulado);
            this.Controls.Add(this.calteviaLabel9);
            this.Controls.Add(this.tbFormato);
            this.Controls.Add(this.calteviaGroupBox2);
            this.Controls.Add(this.calteviaGroupBox1);
            this.Controls.Add(this.calteviaLabel3);
            this.Controls.Add(this.tbTamanho);
            this.Controls.Add(this.calteviaLabel1);
            this.Controls.Add(this.tbPosicaoX);
            this.Controls.Add(this.calteviaLabel2);
            this.Controls.Add(this.tbDesignacao);
            this.Controls.Add(this.calteviaLabel4);
            this.Controls.Add(this.cbCampo);
            this.Name = "ucTabelaLinha";
            this.Size = new System.Drawing.Size(343, 443);
            this.calteviaGroupBox1.ResumeLayout(false);
            this.calteviaGroupBox1.PerformLayout();
            this.calteviaGroupBox2.ResumeLayout(false);
            this.calteviaGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
