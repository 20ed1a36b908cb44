/*
 * Transfers an amount between two accounts chosen in a small form. The speed buttons open
 * lvPlano.ShowSelect for each side and reject a pick whose PlanoID equals the other side's. A
 * valid pick fills the disabled text box and shows the balance label. tbValor is bound to
 * ValorToTransfer. The transfer button checks the amount and both boxes, asks for confirmation and
 * builds the document through Documento.Transferencia. SetDefaultParams can fix the origin in
 * advance and change which account types the destination picker offers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Data.Sige3;

using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;



namespace QuabeLor.SIGE3.Gestor.Planos.Transferencias
{
	public class ucTransferenciaContas : UserControl
	{


		QuabeLor.Forms.Containers.MioGroupBox	mioGroupBox1;
		QuabeLor.Forms.Common.MioLabel			lContaOrigem;
		QuabeLor.Forms.Containers.MioGroupBox	mioGroupBox2;
		QuabeLor.Forms.Common.MioLabel			lContaDestino;
		QuabeLor.Forms.Common.MioBotao			btnCancelar;
		QuabeLor.Forms.Common.MioBotao			btnTransfer;
		QuabeLor.Forms.Common.MioTextBox			tbContaOrigem;
		QuabeLor.Forms.Common.MioTextBox			tbContaDestino;
		QuabeLor.Forms.Common.MioSpeedButton		sbContaOrigem;
		QuabeLor.Forms.Common.MioSpeedButton		sbContaDestino;
		QuabeLor.Forms.Containers.MioGroupBox	mioGroupBox3;
		QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown
												tbValor;
		QuabeLor.Forms.Containers.MioGroupBox	mioGroupBox4;

		private System.ComponentModel.IContainer components = null;

		#region Properties

		private Plano _contaOrigem;
		public Plano ContaOrigem
		{
			get
			{
				return GetContaOrigem();
			}

			set
			{
				_contaOrigem = value;
			}
		}

		/// <summary>
		/// This is created lazily against Sige3AppBase.Database, so the getter never returns null.
		/// The destination picker relies on that when it reads PlanoID before any origin has been
		/// chosen. Setting the property to null means the next read creates a fresh empty plan.
		/// </summary>
		private Plano GetContaOrigem()
		{            
			// isto porque nao existe "NewObject()"
			if (_contaOrigem == null)
				_contaOrigem = new Plano(Sige3AppBase.Database);
			return _contaOrigem;
		}

		private Plano _contaDestino;
		public Plano ContaDestino
		{
			get
			{
				return GetContaDestino();
			}
			
			set
			{
				_contaDestino = value;
			}
		}

		/// <summary>
		/// This works the same way as GetContaOrigem and serves the PlanoID check in the origin
		/// picker.
		/// </summary>
		private Plano GetContaDestino()
		{            
			// isto porque nao existe "NewObject()"
			if (_contaDestino == null)
				_contaDestino = new Plano(Sige3AppBase.Database);
			return _contaDestino;
		}
		
		/// <summary>
		/// Starts at zero and is the binding target that InitBind sets up for tbValor.
		/// </summary>
		private decimal _valorToTransfer = 0.00M;
		public decimal ValorToTransfer
		{
			get
			{
				return _valorToTransfer;
			}
			
			set
			{
				_valorToTransfer = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Stays null unless SetDefaultParams supplies a list. While it is null, the destination
		/// picker offers cash accounts only.
		/// </summary>
		private List<PlanoTipos> filtrotipos;


		public ucTransferenciaContas()
		{
			// This call is required by the designer.
			InitializeComponent();

			mioGroupBox1.Text = MioResources.ContaCaixaOrigem_;
			mioGroupBox2.Text = MioResources.ContaCaixaDestino_;
			lContaDestino.Text = MioResources.ContaDestino;
			lContaOrigem.Text = MioResources.ContaOrigem;
			mioGroupBox3.Text = MioResources.ValorATransferir_;
			btnCancelar.Text = MioResources.Cancel;
			btnTransfer.Text = MioResources.Transferir;
			
			// This runs after the resource texts are set, so both balance labels stay blank until
			// an account is picked.
			InitLabels();
			
			InitBind();
			
			tbValor.Leave += new EventHandler(tbValor_Leave);
		}

		private void tbValor_Leave(object sender, EventArgs e)
		{
		}

		private void InitBind()
		{
			tbValor.Bind(this, "ValorToTransfer");
		}

		private void InitLabels()
		{
			lContaOrigem.Text = "";
			lContaDestino.Text = "";
			
		}

		void btnCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closes the hosting form, not just the control. If the control sits on no form, nothing
		/// happens.
		/// </summary>
		private void Close()
		{
			if (ParentForm != null)
				ParentForm.Close();
		}

		#region Eventos

		private void tbContaDestino_TextChanged(object sender, EventArgs e)
		{
		}

		private void tbContaOrigem_TextChanged(object sender, EventArgs e)
		{
		}

		void btnTransfer_Click(object sender, System.EventArgs e)
		{
			// The amount passed here is parsed from the box text. The form then closes whatever
			// happens inside, whether the user declines or the document comes back null.
			TransferirCaixas(ContaOrigem, ContaDestino, MioConv.ToDecimal(tbValor.Text));
			Close();
		}

		#endregion

		#region Metodos Privados

		private void TransferirCaixas(Plano ContaOrigem, Plano ContaDestino, decimal valor)
		{
			// Three things must hold: tbValor.Value is above zero and both account boxes have
			// text. The boxes are disabled, so only the pickers or SetDefaultParams can fill them.
			// For example, an amount of 0 with two accounts chosen goes to the error branch.
			if (MioConv.ToDecimal(tbValor.Value.ToString()) > 0 && tbContaDestino.Text.Length > 0 && tbContaOrigem.Text.Length > 0)
			{
				var msg = MioResources.DesejaTransferirCaixa + " \"" + ContaOrigem.Nome + "\" " + MioResources.ParaCaixa + " \"" + ContaDestino.Nome + "\" " + MioResources.OMontanteDe + " " + MioConv.ToStr(valor) + " ?";

				if (MessageBox.Show(msg, "Aviso", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// A null result is reported as bad data or missing configuration. A non-null
					// result needs no further step in this method.
					Documento doc = Documento.Transferencia(true, ContaOrigem, ContaDestino, valor);

					if (doc == null)
					{
						MsgBox.Go(MsgTipo.Erro, MioResources.DadosIncorrectosConfiguracaoInexistente, MsgBots.Ok);
						return;
					}
				}
			}
			else
			{
				MsgBox.Go(MsgTipo.Erro, MioResources.Dados_introduzidos_incorrectos, MsgBots.Ok);
			}
		}


		private void sbContaOrigem_Click(object sender, EventArgs e)
		{
			Plano p;
			
			p = lvPlano.ShowSelect(PlanoTipos.Caixa);
			
			// A cancelled selection returns null and leaves everything unchanged. Otherwise the
			// pick is compared with the current destination, which is an empty plan if none was
			// chosen yet.
			if(p != null && p.PlanoID == ContaDestino.PlanoID)
				MsgBox.Go(MsgTipo.Aviso, MioResources.ContaOrigemContaDestino+"\r\n"+MioResources.NaoPodemSerMesmaConta, MsgBots.Ok);
			else if(p != null)
			{
				_contaOrigem = p;
				
				tbContaOrigem.Text = _contaOrigem.CodigoNome;
				lContaOrigem.Text = Translator.Translate("Saldo: ") + this._contaOrigem.SaldoAsStr;
			}
		}
		private void sbContaDestino_Click(object sender, EventArgs e)
		{
			// When a filter is present, the picker lists those types. Otherwise it lists cash
			// accounts, as the origin picker does. Both branches then apply the same same-account
			// check and the same display update.
			if (filtrotipos != null)
			{
				Plano p = lvPlano.ShowSelect(filtrotipos);
				
				if(p != null)
				{
					if(p.PlanoID == ContaOrigem.PlanoID)
						MsgBox.Go(MsgTipo.Aviso, MioResources.ContaOrigemContaDestino+"\r\n"+MioResources.NaoPodemSerMesmaConta, MsgBots.Ok);
					else
					{
						_contaDestino = p;

						tbContaDestino.Text = _contaDestino.CodigoNome;
						lContaDestino.Text = MioResources.Saldo + ": " + this._contaDestino.SaldoAsStr;
					}
				}
			}
			else
			{
				Plano p = lvPlano.ShowSelect(PlanoTipos.Caixa);
				
				if(p != null)
				{
					if(p.PlanoID == ContaOrigem.PlanoID)
						MsgBox.Go(MsgTipo.Aviso, MioResources.ContaOrigemContaDestino+"\r\n"+MioResources.NaoPodemSerMesmaConta, MsgBots.Ok);
					else
					{
						_contaDestino = p;

						tbContaDestino.Text = _contaDestino.CodigoNome;
						lContaDestino.Text = MioResources.Saldo + ": " + this._contaDestino.SaldoAsStr;
					}
				}
			}
		}
		
		/// <summary>
		/// Used in Default Systems as a way to define the parameter based on the
		/// user choice in some sort of menu.
		/// </summary>
		internal void SetDefaultParams(Plano contaorigem, List<PlanoTipos> tipos)
		{
			// contaorigem must not be null, because its CodigoNome and SaldoAsStr are read at
			// once. Disabling the box and the picker keeps the origin fixed, so only the
			// destination and the amount stay editable.
			this._contaOrigem = contaorigem;
			tbContaOrigem.Text = this._contaOrigem.CodigoNome;
			lContaOrigem.Text = MioResources.Saldo + ": " + this._contaOrigem.SaldoAsStr;
			tbContaOrigem.Enabled = false;
			sbContaOrigem.Enabled = false;
			
			// Saved for sbContaDestino_Click, which uses it in place of the cash-only picker.
			filtrotipos = tipos;
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTransferenciaContas));
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.sbContaOrigem = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
			this.tbContaOrigem = new QuabeLor.Forms.Common.MioTextBox();
			this.lContaOrigem = new QuabeLor.Forms.Common.MioLabel();
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.sbContaDestino = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
			this.tbContaDestino = new QuabeLor.Forms.Common.MioTextBox();
			this.lContaDestino = new QuabeLor.Forms.Common.MioLabel();
			this.btnCancelar = new QuabeLor.Forms.Common.MioBotao();
			this.btnTransfer = new QuabeLor.Forms.Common.MioBotao();
			this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.tbValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
			this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.mioGroupBox1.SuspendLayout();
			this.mioGroupBox2.SuspendLayout();
			this.mioGroupBox3.SuspendLayout();
			this.mioGroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.sbContaOrigem);
			this.mioGroupBox1.Controls.Add(this.tbContaOrigem);
			this.mioGroupBox1.Controls.Add(this.lContaOrigem);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(4, 2);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(300, 79);
			this.mioGroupBox1.TabIndex = 0;
			this.mioGroupBox1.TabStop = false;
			this.mioGroupBox1.Text = "Conta de Caixa de Origem:";
			// 
			// sbContaOrigem
			// 
			this.sbContaOrigem.Location = new System.Drawing.Point(248, 26);
			this.sbContaOrigem.Name = "sbContaOrigem";
			this.sbContaOrigem.Size = new System.Drawing.Size(21, 21);
			this.sbContaOrigem.TabIndex = 1;
			this.sbContaOrigem.Text = ">";
			this.sbContaOrigem.UseVisualStyleBackColor = true;
			this.sbContaOrigem.Click += new System.EventHandler(this.sbContaOrigem_Click);
			// 
			// tbContaOrigem
			// 
			this.tbContaOrigem.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
			this.tbContaOrigem.Enabled = false;
			this.tbContaOrigem.HasSearchDelay = false;
			this.tbContaOrigem.HourFormat = "HH:MM";
			this.tbContaOrigem.Location = new System.Drawing.Point(9, 27);
			this.tbContaOrigem.Name = "tbContaOrigem";
			this.tbContaOrigem.Size = new System.Drawing.Size(233, 20);
			this.tbContaOrigem.TabIndex = 0;
			this.tbContaOrigem.TextChanged += new System.EventHandler(this.tbContaOrigem_TextChanged);
			// 
			// lContaOrigem
			// 
			this.lContaOrigem.AutoEllipsis = true;
			this.lContaOrigem.DoNotTranslate = false;
			this.lContaOrigem.IsTranslated = false;
			this.lContaOrigem.Location = new System.Drawing.Point(6, 54);
			this.lContaOrigem.Name = "lContaOrigem";
			this.lContaOrigem.Size = new System.Drawing.Size(288, 22);
			this.lContaOrigem.TabIndex = 2;
			this.lContaOrigem.Text = "Conta Origem";
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.sbContaDestino);
			this.mioGroupBox2.Controls.Add(this.tbContaDestino);
			this.mioGroupBox2.Controls.Add(this.lContaDestino);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(4, 87);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(300, 79);
			this.mioGroupBox2.TabIndex = 1;
			this.mioGroupBox2.TabStop = false;
			this.mioGroupBox2.Text = "Conta de caixa de Destino:";
			// 
			// sbContaDestino
			// 
			this.sbContaDestino.Location = new System.Drawing.Point(248, 26);
			this.sbContaDestino.Name = "sbContaDestino";
			this.sbContaDestino.Size = new System.Drawing.Size(21, 21);
			this.sbContaDestino.TabIndex = 1;
			this.sbContaDestino.Text = ">";
			this.sbContaDestino.UseVisualStyleBackColor = true;
			this.sbContaDestino.Click += new System.EventHandler(this.sbContaDestino_Click);
			// 
			// tbContaDestino
			// 
			this.tbContaDestino.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
			this.tbContaDestino.Enabled = false;
			this.tbContaDestino.HasSearchDelay = false;
			this.tbContaDestino.HourFormat = "HH:MM";
			this.tbContaDestino.Location = new System.Drawing.Point(9, 27);
			this.tbContaDestino.Name = "tbContaDestino";
			this.tbContaDestino.Size = new System.Drawing.Size(233, 20);
			this.tbContaDestino.TabIndex = 0;
			this.tbContaDestino.TextChanged += new System.EventHandler(this.tbContaDestino_TextChanged);
			// 
			// lContaDestino
			// 
			this.lContaDestino.AutoEllipsis = true;
			this.lContaDestino.DoNotTranslate = false;
			this.lContaDestino.IsTranslated = false;
			this.lContaDestino.Location = new System.Drawing.Point(6, 54);
			this.lContaDestino.Name = "lContaDestino";
			this.lContaDestino.Size = new System.Drawing.Size(288, 22);
			this.lContaDestino.TabIndex = 2;
			this.lContaDestino.Text = "Conta Destino";
			// 
			// btnCancelar
			// 
			this.btnCancelar.CommandKey = "";
			this.btnCancelar.DefaultButton = false;
			this.btnCancelar.Enabled2 = true;
			this.btnCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.btnCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancelar.Icone")));
			this.btnCancelar.IconKey = null;
			this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
			this.btnCancelar.IsTranslated = false;
			this.btnCancelar.Location = new System.Drawing.Point(220, 12);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.ShortcutText = "";
			this.btnCancelar.ShowShortcut = false;
			this.btnCancelar.Size = new System.Drawing.Size(74, 28);
			this.btnCancelar.TabIndex = 1;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.AbaixoDireita;
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnTransfer
			// 
			this.btnTransfer.CommandKey = "";
			this.btnTransfer.DefaultButton = false;
			this.btnTransfer.Enabled = true;
			this.btnTransfer.Enabled2 = true;
			this.btnTransfer.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
			this.btnTransfer.Icone = ((System.Drawing.Icon)(resources.GetObject("btnTransfer.Icone")));
			this.btnTransfer.IconKey = null;
			this.btnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTransfer.Image")));
			this.btnTransfer.IsTranslated = false;
			this.btnTransfer.Location = new System.Drawing.Point(130, 12);
			this.btnTransfer.Name = "btnTransfer";
			this.btnTransfer.ShortcutText = "";
			this.btnTransfer.ShowShortcut = false;
			this.btnTransfer.Size = new System.Drawing.Size(84, 28);
			this.btnTransfer.TabIndex = 0;
			this.btnTransfer.Text = "Transferir";
			this.btnTransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTransfer.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.AbaixoEsquerda;
			this.btnTransfer.UseVisualStyleBackColor = true;
			this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
			// 
			// mioGroupBox3
			// 
			this.mioGroupBox3.Controls.Add(this.tbValor);
			this.mioGroupBox3.DoNotTranslate = false;
			this.mioGroupBox3.Location = new System.Drawing.Point(4, 172);
			this.mioGroupBox3.Name = "mioGroupBox3";
			this.mioGroupBox3.Size = new System.Drawing.Size(300, 54);
			this.mioGroupBox3.TabIndex = 2;
			this.mioGroupBox3.TabStop = false;
			this.mioGroupBox3.Text = "Valor a Transferir:";
			// 
			// tbValor
			// 
			this.tbValor.DecimalPlaces = 3;
			this.tbValor.Location = new System.Drawing.Point(68, 28);
			this.tbValor.Maximum = new decimal(new int[] {
            -1,
            int.MaxValue,
            0,
            0});
			this.tbValor.Name = "tbValor";
			this.tbValor.ShowMoney = false;
			this.tbValor.Size = new System.Drawing.Size(100, 20);
			this.tbValor.TabIndex = 0;
			this.tbValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mioGroupBox4
			// 
			this.mioGroupBox4.Controls.Add(this.btnTransfer);
			this.mioGroupBox4.Controls.Add(this.btnCancelar);
			this.mioGroupBox4.DoNotTranslate = false;
			this.mioGroupBox4.Location = new System.Drawing.Point(4, 237);
			this.mioGroupBox4.Name = "mioGroupBox4";
			this.mioGroupBox4.Size = new System.Drawing.Size(300, 46);
			this.mioGroupBox4.TabIndex = 3;
			this.mioGroupBox4.TabStop = false;
			// 
			// ucTransferenciaContas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mioGroupBox4);
			this.Controls.Add(this.mioGroupBox3);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "ucTransferenciaContas";
			this.Size = new System.Drawing.Size(307, 290);
			this.mioGroupBox1.ResumeLayout(false);
			this.mioGroupBox1.PerformLayout();
			this.mioGroupBox2.ResumeLayout(false);
			this.mioGroupBox2.PerformLayout();
			this.mioGroupBox3.ResumeLayout(false);
			this.mioGroupBox3.PerformLayout();
			this.mioGroupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
