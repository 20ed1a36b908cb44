/*
 * Dialog listing the payments on a ticket document, which closes with Ok only once those payments
 * cover the document total. The constructor copies the document total into ValorTotal and gives
 * the payments list control the document and its Pagamentos. The Ok handler compares ValorTotal
 * with the summed ValorEntregue of those payments. Each text change of the read-only total box is
 * parsed as money and pushed to the list control's _Total.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Documentos {
	public class frmMPagamento : QuabeLor.Forms.NewForms.Dialog {

		private QuabeLor.Business.Documentos.DocumentoTicket doc;
		System.ComponentModel.IContainer components = null;
		#region Construtores
		public frmMPagamento (DocumentoTicket _doc) {
			InitializeComponent();
			AtribuirNomes();

			doc = _doc;

			this.ValorTotal = doc.Documento.Total;
			lvDocumentoPagamento1.SetParentObject(doc);
			lvDocumentoPagamento1.SetList(doc.Pagamentos);
			lvDocumentoPagamento1.Refresh();

			txtTotal.TextChanged += new EventHandler(txtTotal_TextChanged);
		}
		#endregion
		#region Propriedades

		public decimal Total {
			get {
				return GetValorRecibo();
			}
		}

		public decimal ValorTotal {
			get;
			set;
		}

		public decimal ValorEmFalta {
			get {
				// Positive while payments fall short, zero when exact and negative when overpaid;
				// for example, a total of 10.00 with payments of 4.00 and 6.00 gives 0.
				return this.ValorTotal - this.Total;
			}
		}
		public string Observacoes {
			get;
			private set;
		}
		#endregion
		#region Data Binds
		protected override void OnLoad (EventArgs e) {
			base.OnLoad(e);
			this.DataBind();
		}
		#endregion
		#region Eventos
		void botOk_Click (object sender, EventArgs e) {
			// Zero or negative passes, so overpayment is accepted. Otherwise DialogResult is reset
			// to None, so the OK result that botOk sets on click does not close the dialog.
			if (this.ValorEmFalta <= 0) {
				base.OnClick(e);
			} else {
				MsgBox.ShowError(MioResources.Tem_de_preencher_o_modo_de_pagamento);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}
		void txtTotal_TextChanged (object sender, EventArgs e) {
			// Empty text is skipped rather than handed to StrToMoney.
			if (!string.IsNullOrEmpty(txtTotal.Text))
				lvDocumentoPagamento1._Total = MioConv.StrToMoney(txtTotal.Text);
		}
		#endregion
		#region Métodos
		private void AtribuirNomes () {
			this.Text = MioResources.ModoPagamento;
			lblTotal.Text = MioResources.Total;
		}
		private void DataBind () {

			txtTotal.Bind(this, "ValorTotal");
			this.txtTotal.ReadOnly = true;
		}
		private decimal GetValorRecibo () {
			decimal valorRecibo = 0;
			// A null or empty Pagamentos list gives a sum of 0.
			if (doc.Pagamentos != null && doc.Pagamentos.Count > 0)
				foreach (var item in doc.Pagamentos) {
					valorRecibo += item.ValorEntregue;
				}
			return valorRecibo;
		}
		#endregion

		#region Disposed, InitializeComponent
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMPagamento));
			this.txtTotal = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.lblTotal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.lblModosPagamento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.lvDocumentoPagamento1 = new QuabeLor.SIGE3.Gestor.Documentos.Tickets.lvDocumentoModoPagamentoTicket();
			this.mioGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtTotal
			// 
			this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTotal.Location = new System.Drawing.Point(103, 12);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.OnlyNumbers = false;
			this.txtTotal.ReadOnly = true;
			this.txtTotal.Size = new System.Drawing.Size(79, 20);
			this.txtTotal.TabIndex = 2;
			this.txtTotal.Text = "0,00€";
			this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotal
			// 
			this.lblTotal.AutoSize = true;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTotal.Location = new System.Drawing.Point(9, 14);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(31, 13);
			this.lblTotal.TabIndex = 6;
			this.lblTotal.Text = "Total";
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.botOk);
			this.mioGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(0, 314);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(493, 46);
			this.mioGroupBox2.TabIndex = 10;
			this.mioGroupBox2.TabStop = false;
			// 
			// botOk
			// 
			this.botOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.botOk.CheckPermission = true;
			this.botOk.CommandID = ((long)(0));
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto_e_Imagem;
			this.botOk.Hash = "Ok";
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(412, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Confirmar;
			this.botOk.UseVisualStyleBackColor = true;
			this.botOk.Click += new System.EventHandler(this.botOk_Click);
			// 
			// lblModosPagamento
			// 
			this.lblModosPagamento.AutoSize = true;
			this.lblModosPagamento.Location = new System.Drawing.Point(9, 45);
			this.lblModosPagamento.Name = "lblModosPagamento";
			this.lblModosPagamento.Size = new System.Drawing.Size(111, 13);
			this.lblModosPagamento.TabIndex = 13;
			this.lblModosPagamento.Text = "Modos de Pagamento";
			// 
			// lvDocumentoPagamento1
			// 
			this.lvDocumentoPagamento1.ApagarDirecto = false;
			this.lvDocumentoPagamento1.AutoLoadRelatoriosContexto = false;
			this.lvDocumentoPagamento1.CanClose = false;
			this.lvDocumentoPagamento1.CanDelete = true;
			this.lvDocumentoPagamento1.CanEdit = false;
			this.lvDocumentoPagamento1.CanNew = true;
			this.lvDocumentoPagamento1.HideApagar = false;
			this.lvDocumentoPagamento1.HideEdit = true;
			this.lvDocumentoPagamento1.HideFechar = true;
			this.lvDocumentoPagamento1.HideNew = false;
			this.lvDocumentoPagamento1.Icon = null;
			this.lvDocumentoPagamento1.Location = new System.Drawing.Point(0, 61);
			this.lvDocumentoPagamento1.Name = "lvDocumentoPagamento1";
			this.lvDocumentoPagamento1.NodeObject = null;
			this.lvDocumentoPagamento1.Padding = new System.Windows.Forms.Padding(5);
			this.lvDocumentoPagamento1.ParentObject = null;
			this.lvDocumentoPagamento1.ShowButtons = true;
			this.lvDocumentoPagamento1.ShowSearsh = true;
			this.lvDocumentoPagamento1.Size = new System.Drawing.Size(493, 255);
			this.lvDocumentoPagamento1.TabIndex = 12;
			this.lvDocumentoPagamento1.Title = "Modos de Pagamento";
			this.lvDocumentoPagamento1.ToolStripVisible = false;
			// 
			// frmMPagamento
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(493, 360);
			this.Controls.Add(this.lblModosPagamento);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.lvDocumentoPagamento1);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.mioGroupBox2);
			this.Name = "frmMPagamento";
			this.Text = "Modo de pagamento";
			this.mioGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTotal;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTotal;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
		private QuabeLor.Forms.Common.MioBotao botOk;
		private QuabeLor.SIGE3.Gestor.Documentos.Tickets.lvDocumentoModoPagamentoTicket lvDocumentoPagamento1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblModosPagamento;
		#endregion

	}
}
