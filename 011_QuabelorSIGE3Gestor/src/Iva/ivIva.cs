/*
 * Edits one IVA rate in a form bound to the Iva item in DataBind. The licence region decides which
 * fields are enabled or visible and which rate types the type combo offers. Choosing the exemption
 * type unlocks the reason fields and locks the rate at 0. The location combo is not bound, so Save
 * copies its selected name into the item before the base save.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.NewForms;
using QuabeLor.Types.Enums;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;
using System.Windows.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.Iva
{
	public class ivIva : ItemViewer
	{

		private CComboBox cmbLocal;
		private CComboBox cmbTipoTaxa;
		private CTextBox txtNome;
		private CLabel cLabel5;
		private CLabel cLabel4;
		private CLabel cLabel3;
		private CLabel cLabel2;
		private CLabel cLabel1;
		private CNumericUpAndDown nudTaxa;
		private CLabel cLabelCodigo;
		private CTextBox txtCodigo;
		private CTextBox txtMotivo;
		private CTextBox txtMotivoCodigo;
		private CLabel cLabel6;
		private CButton bIvaMotivos;
		private CButton BLimpaMotivosIVA;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The captions and flags set here come after InitializeComponent, so they replace the
		/// designer values; for example, bIvaMotivos.AutoDisable ends up false although the
		/// designer sets it true.
		/// </summary>
		public ivIva()
		{
			InitializeComponent();

			cLabel1.Text = CalteviaResources.Descricao;
			cLabel2.Text = CalteviaResources.Taxa_Percentagem;
			cLabel3.Text = CalteviaResources.TipoDeTaxa;
			cLabel4.Text = CalteviaResources.Local;
			cLabel5.Text = CalteviaResources.Motivo;
			cLabel6.Text = CalteviaResources.Motivo_Codigo;
			cLabelCodigo.Text = CalteviaResources.Codigo;
			btnCancel.Text = CalteviaResources.Cancel;
			btnOk.Text = CalteviaResources.Ok;

			Action = Securities.Financeiro.Configuracao.IVA;
			Title = CalteviaResources.TaxaIVA;

			bIvaMotivos.AutoDisable = false;

			// With Regiao 1 the reason code box is disabled, the picker button is shown and the
			// location combo is enabled; with Regiao 3 the code box is enabled, the button is
			// shown and the location combo is disabled.
			txtMotivoCodigo.Enabled = Licenca.Regiao > 1;
			bIvaMotivos.Visible = Licenca.Regiao <= 1 || Licenca.Regiao == 3;

			cmbLocal.Enabled = Licenca.Regiao == 1;

			cmbTipoTaxa.SelectedValueChanged += new EventHandler(cmbTipoTaxa_SelectedValueChanged);
		}

		/// <summary>
		/// Reads the selected value as an EnumData or as a boxed int, and enables both reason boxes
		/// and both reason buttons only for MotivoIsencao; a null value leaves them as they are.
		/// </summary>
		void cmbTipoTaxa_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cmbTipoTaxa.SelectedValue is EnumData)
			{
				txtMotivo.Enabled = (cmbTipoTaxa.SelectedValue as EnumData).Value == (int) IvaTipoCodigoTipos.MotivoIsencao;
				txtMotivoCodigo.Enabled = txtMotivo.Enabled;
				bIvaMotivos.Enabled = txtMotivo.Enabled;
				BLimpaMotivosIVA.Enabled = txtMotivo.Enabled;
			}
			else if (cmbTipoTaxa.SelectedValue != null && cmbTipoTaxa.SelectedValue.GetType() == typeof(int))
			{
				txtMotivo.Enabled = (IvaTipoCodigoTipos) cmbTipoTaxa.SelectedValue == IvaTipoCodigoTipos.MotivoIsencao;
				txtMotivoCodigo.Enabled = txtMotivo.Enabled;
				bIvaMotivos.Enabled = txtMotivo.Enabled;
				BLimpaMotivosIVA.Enabled = txtMotivo.Enabled;
			}
		}

		public QuabeLor.Business.Taxes.IVA.Iva Item
		{
			get
			{
				return base.Item as QuabeLor.Business.Taxes.IVA.Iva;
			}
			set
			{
				base.Item = value;
			}
		}

		protected override void DataBind()
		{
			base.DataBind();

			txtNome.Bind(Item, "Nome");
			nudTaxa.Bind(Item, "Taxa100");
            // Region 3 gets the enum list without Devida and NaoSujeitaATaxa, and every other
            // region gets the whole enum.
            if (Licenca.Regiao != 3)
                cmbTipoTaxa.Bind<IvaTipoCodigoTipos>(Item, "CodigoTipoAsInt", EnumT.ToString);
            else
            {
                List<IvaTipoCodigoTipos> list = EnumList.IvaTipoCodigos.ConvertAll(p => (IvaTipoCodigoTipos)((EnumItem)p).Value).
                    FindAll(p => p != IvaTipoCodigoTipos.Devida && p != IvaTipoCodigoTipos.NaoSujeitaATaxa);

                cmbTipoTaxa.Bind<IvaTipoCodigoTipos>(Item, "CodigoTipoAsInt", EnumT.ToString, list);
            }
			cmbLocal.BindList<IvaTipoLocal>(EnumT.ToString);
			// The combo is not bound, so the item's stored TipoLocal name is matched against the
			// combo's text.
			cmbLocal.SelectedIndex = cmbLocal.FindString(Item.TipoLocal);

			txtMotivo.Bind(Item, "Motivo");
			txtMotivoCodigo.Bind(Item, "MotivoCodigo");

			txtCodigo.Bind(Item, "Codigo");

			// Called directly so that the rate field's enabled state fits the bound type before
			// any user change.
			cmbTipoTaxa_SelectedIndexChanged(null, null);
		}

		public override Result Save()
		{
			// If no EnumData is selected, TipoLocal keeps its earlier value.
			var selectedTipoLocal = cmbLocal.SelectedItem as EnumData;
			if (selectedTipoLocal != null)
				Item.TipoLocal = selectedTipoLocal.Nome;

			return base.Save();
		}

		/// <summary>
		/// MotivoIsencao resets the rate to 0 and locks it. Any other type unlocks the rate but
		/// does not bring back an earlier value.
		/// </summary>
		private void cmbTipoTaxa_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbTipoTaxa.GetSelected<IvaTipoCodigoTipos>() == IvaTipoCodigoTipos.MotivoIsencao)
			{
				nudTaxa.Value = 0;
				nudTaxa.Enabled = false;
			}
			else
			{
				nudTaxa.Enabled = true;
			}
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// A null pick changes nothing. Otherwise the chosen description and code go into both the
		/// text boxes and the item.
		/// </summary>
		private void bIvaMotivos_Click(object sender, EventArgs e)
		{
			IvaPT result = ListViewer.ShowSelect<lvIvaPT, IvaPT>(Business.Taxes.IVA.IvaPTList.SelectAll(Sige3AppBase.Database));
			if (result!=null)
			{
				txtMotivo.Text = result.Descricao;
				txtMotivoCodigo.Text = result.Codigo;
				Item.Motivo = result.Descricao;
				Item.MotivoCodigo = result.Codigo;
			}
		}

		private void cLabel6_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empties the reason and its code in both the text boxes and the item.
		/// </summary>
		private void bLimpaMotivosIVA_Click(object sender, EventArgs e)
		{
			txtMotivo.Text = "";
			txtMotivoCodigo.Text = "";
			Item.Motivo = "";
			Item.MotivoCodigo = "";
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbTipoTaxa = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbLocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudTaxa = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabelCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtMotivo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtMotivoCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.bIvaMotivos = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.BLimpaMotivosIVA = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxa)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BLimpaMotivosIVA);
            this.panel1.Controls.Add(this.bIvaMotivos);
            this.panel1.Controls.Add(this.txtMotivoCodigo);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cLabelCodigo);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.nudTaxa);
            this.panel1.Controls.Add(this.txtMotivo);
            this.panel1.Controls.Add(this.cmbLocal);
            this.panel1.Controls.Add(this.cmbTipoTaxa);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(312, 207);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(3, 41);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(55, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Descrição";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(3, 66);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(31, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Taxa";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(3, 93);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(70, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Tipo de Taxa";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(3, 120);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(33, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Local";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(3, 150);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(39, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Motivo";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(115, 38);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(191, 20);
            this.txtNome.TabIndex = 5;
            // 
            // cmbTipoTaxa
            // 
            this.cmbTipoTaxa.AutoSort = true;
            this.cmbTipoTaxa.CanHaveNull = false;
            this.cmbTipoTaxa.ConstrutorVazio = false;
            this.cmbTipoTaxa.DisableSearch = false;
            this.cmbTipoTaxa.FormattingEnabled = true;
            this.cmbTipoTaxa.InListRefresh = false;
            this.cmbTipoTaxa.Location = new System.Drawing.Point(115, 90);
            this.cmbTipoTaxa.Name = "cmbTipoTaxa";
            this.cmbTipoTaxa.NullName = null;
            this.cmbTipoTaxa.Size = new System.Drawing.Size(191, 21);
            this.cmbTipoTaxa.TabIndex = 7;
            this.cmbTipoTaxa.SelectedIndexChanged += new System.EventHandler(this.cmbTipoTaxa_SelectedIndexChanged);
            // 
            // cmbLocal
            // 
            this.cmbLocal.AutoSort = true;
            this.cmbLocal.CanHaveNull = false;
            this.cmbLocal.ConstrutorVazio = false;
            this.cmbLocal.DisableSearch = false;
            this.cmbLocal.FormattingEnabled = true;
            this.cmbLocal.InListRefresh = false;
            this.cmbLocal.Location = new System.Drawing.Point(115, 117);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.NullName = null;
            this.cmbLocal.Size = new System.Drawing.Size(191, 21);
            this.cmbLocal.TabIndex = 8;
            // 
            // nudTaxa
            // 
            this.nudTaxa.DecimalPlaces = 2;
            this.nudTaxa.Location = new System.Drawing.Point(115, 64);
            this.nudTaxa.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudTaxa.Name = "nudTaxa";
            this.nudTaxa.ShowMoney = false;
            this.nudTaxa.Size = new System.Drawing.Size(191, 20);
            this.nudTaxa.TabIndex = 10;
            this.nudTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(115, 12);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(191, 20);
            this.txtCodigo.TabIndex = 11;
            // 
            // cLabelCodigo
            // 
            this.cLabelCodigo.AutoSize = true;
            this.cLabelCodigo.Location = new System.Drawing.Point(3, 15);
            this.cLabelCodigo.Name = "cLabelCodigo";
            this.cLabelCodigo.Size = new System.Drawing.Size(40, 13);
            this.cLabelCodigo.TabIndex = 12;
            this.cLabelCodigo.Text = "Código";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(115, 147);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.OnlyNumbers = false;
            this.txtMotivo.Size = new System.Drawing.Size(190, 20);
            this.txtMotivo.TabIndex = 9;
            // 
            // txtMotivoCodigo
            // 
            this.txtMotivoCodigo.Location = new System.Drawing.Point(115, 173);
            this.txtMotivoCodigo.Name = "txtMotivoCodigo";
            this.txtMotivoCodigo.OnlyNumbers = false;
            this.txtMotivoCodigo.Size = new System.Drawing.Size(139, 20);
            this.txtMotivoCodigo.TabIndex = 14;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(3, 176);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(94, 13);
            this.cLabel6.TabIndex = 13;
            this.cLabel6.Text = "Motivo código IVA";
            this.cLabel6.Click += new System.EventHandler(this.cLabel6_Click);
            // 
            // bIvaMotivos
            // 
            this.bIvaMotivos.AutoDisable = true;
            this.bIvaMotivos.Hash = null;
            this.bIvaMotivos.Icone = null;
            this.bIvaMotivos.iconeSize = 16;
            this.bIvaMotivos.Location = new System.Drawing.Point(255, 173);
            this.bIvaMotivos.Name = "bIvaMotivos";
            this.bIvaMotivos.Size = new System.Drawing.Size(26, 19);
            this.bIvaMotivos.TabIndex = 15;
            this.bIvaMotivos.Text = ">";
            this.bIvaMotivos.UseVisualStyleBackColor = true;
            this.bIvaMotivos.Click += new System.EventHandler(this.bIvaMotivos_Click);
            // 
            // BLimpaMotivosIVA
            // 
            this.BLimpaMotivosIVA.AutoDisable = true;
            this.BLimpaMotivosIVA.Hash = null;
            this.BLimpaMotivosIVA.Icone = null;
            this.BLimpaMotivosIVA.iconeSize = 16;
            this.BLimpaMotivosIVA.Location = new System.Drawing.Point(283, 173);
            this.BLimpaMotivosIVA.Name = "BLimpaMotivosIVA";
            this.BLimpaMotivosIVA.Size = new System.Drawing.Size(22, 19);
            this.BLimpaMotivosIVA.TabIndex = 16;
            this.BLimpaMotivosIVA.Text = "X";
            this.BLimpaMotivosIVA.UseVisualStyleBackColor = true;
            this.BLimpaMotivosIVA.Click += new System.EventHandler(this.bLimpaMotivosIVA_Click);
            // 
            // ivIva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivIva";
            this.Size = new System.Drawing.Size(322, 297);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
