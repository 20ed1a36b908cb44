namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos
{
	partial class ucTabelaCampo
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.tbDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
			this.cbCampo = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
			this.tbTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.cbCampoAlinhamento = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
			this.chkCampoSublinhado = new QuabeLor.Forms.Common.MioCheckBox();
			this.chkCampoItalico = new QuabeLor.Forms.Common.MioCheckBox();
			this.chkCampoBold = new QuabeLor.Forms.Common.MioCheckBox();
			this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
			this.tbCampoLetraTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.chkMostraDesignacao = new QuabeLor.Forms.Common.MioCheckBox();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(10, 15);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(67, 13);
			this.mioLabel2.TabIndex = 32;
			this.mioLabel2.Text = "Designação:";
			// 
			// tbDesignacao
			// 
			this.tbDesignacao.Location = new System.Drawing.Point(78, 12);
			this.tbDesignacao.MaxLength = 0;
			this.tbDesignacao.Name = "tbDesignacao";
			this.tbDesignacao.Size = new System.Drawing.Size(247, 20);
			this.tbDesignacao.TabIndex = 31;
			// 
			// mioLabel4
			// 
			this.mioLabel4.AutoEllipsis = true;
			this.mioLabel4.AutoSize = true;
			this.mioLabel4.DoNotTranslate = false;
			this.mioLabel4.IsTranslated = false;
			this.mioLabel4.Location = new System.Drawing.Point(10, 47);
			this.mioLabel4.Name = "mioLabel4";
			this.mioLabel4.Size = new System.Drawing.Size(43, 13);
			this.mioLabel4.TabIndex = 30;
			this.mioLabel4.Text = "Campo:";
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
			// mioLabel3
			// 
			this.mioLabel3.AutoEllipsis = true;
			this.mioLabel3.AutoSize = true;
			this.mioLabel3.DoNotTranslate = false;
			this.mioLabel3.IsTranslated = false;
			this.mioLabel3.Location = new System.Drawing.Point(10, 118);
			this.mioLabel3.Name = "mioLabel3";
			this.mioLabel3.Size = new System.Drawing.Size(55, 13);
			this.mioLabel3.TabIndex = 36;
			this.mioLabel3.Text = "Tamanho:";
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
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(10, 83);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(58, 13);
			this.mioLabel1.TabIndex = 34;
			this.mioLabel1.Text = "Posição X:";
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
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.cbCampoAlinhamento);
			this.mioGroupBox1.Controls.Add(this.mioLabel7);
			this.mioGroupBox1.Controls.Add(this.chkCampoSublinhado);
			this.mioGroupBox1.Controls.Add(this.chkCampoItalico);
			this.mioGroupBox1.Controls.Add(this.chkCampoBold);
			this.mioGroupBox1.Controls.Add(this.mioLabel5);
			this.mioGroupBox1.Controls.Add(this.tbCampoLetraTamanho);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(3, 173);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(333, 108);
			this.mioGroupBox1.TabIndex = 47;
			this.mioGroupBox1.TabStop = false;
			this.mioGroupBox1.Text = "Fonte do campo";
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
			// mioLabel7
			// 
			this.mioLabel7.AutoEllipsis = true;
			this.mioLabel7.AutoSize = true;
			this.mioLabel7.DoNotTranslate = false;
			this.mioLabel7.IsTranslated = false;
			this.mioLabel7.Location = new System.Drawing.Point(8, 72);
			this.mioLabel7.Name = "mioLabel7";
			this.mioLabel7.Size = new System.Drawing.Size(68, 13);
			this.mioLabel7.TabIndex = 50;
			this.mioLabel7.Text = "Alinhamento:";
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
			// mioLabel5
			// 
			this.mioLabel5.AutoEllipsis = true;
			this.mioLabel5.AutoSize = true;
			this.mioLabel5.DoNotTranslate = false;
			this.mioLabel5.IsTranslated = false;
			this.mioLabel5.Location = new System.Drawing.Point(8, 33);
			this.mioLabel5.Name = "mioLabel5";
			this.mioLabel5.Size = new System.Drawing.Size(82, 13);
			this.mioLabel5.TabIndex = 46;
			this.mioLabel5.Text = "Tamanho Letra:";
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
			// chkMostraDesignacao
			// 
			this.chkMostraDesignacao.AutoSize = true;
			this.chkMostraDesignacao.Location = new System.Drawing.Point(78, 150);
			this.chkMostraDesignacao.Name = "chkMostraDesignacao";
			this.chkMostraDesignacao.Size = new System.Drawing.Size(118, 17);
			this.chkMostraDesignacao.TabIndex = 48;
			this.chkMostraDesignacao.Text = "Mostra Designação";
			this.chkMostraDesignacao.UseVisualStyleBackColor = true;
			// 
			// ucTabelaCampo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkMostraDesignacao);
			this.Controls.Add(this.mioGroupBox1);
			this.Controls.Add(this.mioLabel3);
			this.Controls.Add(this.tbTamanho);
			this.Controls.Add(this.mioLabel1);
			this.Controls.Add(this.tbPosicaoX);
			this.Controls.Add(this.mioLabel2);
			this.Controls.Add(this.tbDesignacao);
			this.Controls.Add(this.mioLabel4);
			this.Controls.Add(this.cbCampo);
			this.Name = "ucTabelaCampo";
			this.Size = new System.Drawing.Size(339, 293);
			this.mioGroupBox1.ResumeLayout(false);
			this.mioGroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDesignacao;
		private QuabeLor.Forms.Common.MioLabel mioLabel4;
		private QuabeLor.Forms.Common.MioComboBox cbCampo;
		private QuabeLor.Forms.Common.MioLabel mioLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTamanho;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioComboBox cbCampoAlinhamento;
		private QuabeLor.Forms.Common.MioLabel mioLabel7;
		private QuabeLor.Forms.Common.MioCheckBox chkCampoSublinhado;
		private QuabeLor.Forms.Common.MioCheckBox chkCampoItalico;
		private QuabeLor.Forms.Common.MioCheckBox chkCampoBold;
		private QuabeLor.Forms.Common.MioLabel mioLabel5;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCampoLetraTamanho;
		private QuabeLor.Forms.Common.MioCheckBox chkMostraDesignacao;
	}
}
