/*
 * Editor control for one bus pass period record: a period combo, a checkbox for period prices, and
 * two currency boxes. A private field holds the record, filled lazily by the getter or with a
 * clone by the setter. DefineDataBind ties each control to a property of that record, and the
 * checkbox handler enables the price boxes and labels that the designer starts disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Forms.Tables;
using QuabeLor.Forms.Containers;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;

namespace QuabeLor.Autocarros.Passes.Periodos {
	public class ucBusPeriodoPasse : RecordBase {
		private QuabeLor.Forms.Common.MioTextBox tbPrecoAbsoluto;
		private QuabeLor.Forms.Common.MioLabel lbAbsoluto ;
		private QuabeLor.Forms.Common.MioLabel mioLabel3;
		private QuabeLor.Forms.Common.MioComboBox cbperiodo;
		private QuabeLor.Forms.Containers.MioGroupBox gbTop;
		private QuabeLor.Forms.Common.MioLabel lbComparticipado;
		private QuabeLor.Forms.Common.MioTextBox tbPrecoComparticipado;
		private QuabeLor.Forms.Common.MioCheckBox chkUsa;
		private System.ComponentModel.IContainer components = null;

		public ucBusPeriodoPasse() {
			InitializeComponent();
			lbAbsoluto.Text = MioResources.PrecoAbsoluto;
			mioLabel3.Text = MioResources.Periodo;
			cbperiodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			lbComparticipado.Text = MioResources.PrecoComparticipado;
			chkUsa.Text = MioResources.UsaPrecosPeriodo;
		}

		private QuabeLor.Business.Autocarros.BusPeriodoPasse _BusPeriodoPasse;

		[ Browsable ( false ) ]
		public QuabeLor.Business.Autocarros.BusPeriodoPasse BusPeriodoPasse {
			get { return GetBusPeriodoPasse(); }
			set { SetBusPeriodoPasse( value ); }
		}

		/// <summary>
		/// Returns null in design mode; otherwise it creates the record on Sige3AppBase.Database on
		/// first read and reuses it afterwards, so the bindings and the hosting form share one
		/// object.
		/// </summary>
		private QuabeLor.Business.Autocarros.BusPeriodoPasse GetBusPeriodoPasse() {
			if( MioEnv.InDesignMode ) return null;
			else if( _BusPeriodoPasse != null ) return _BusPeriodoPasse;

			_BusPeriodoPasse = new QuabeLor.Business.Autocarros.BusPeriodoPasse( Sige3AppBase.Database );
			CleanRecord();
			return _BusPeriodoPasse;
		}

		/// <summary>
		/// Cloning keeps control edits off the caller's object until it reads the property back; a
		/// null value makes the next read create a fresh record.
		/// </summary>
		private void SetBusPeriodoPasse( QuabeLor.Business.Autocarros.BusPeriodoPasse value ) {
			if( MioEnv.InDesignMode ) return;
			_BusPeriodoPasse = value;
			if( _BusPeriodoPasse != null ) _BusPeriodoPasse = _BusPeriodoPasse.Clone();
		}

		protected override void CleanRecord() {
		}

		protected override void DefineDataBind() {
			base.DefineDataBind();
			
			// Lists every period from BusPeriodoList.SelectAll, showing Nome and writing the
			// chosen ID into refBusPeriodo.
			this.cbperiodo.DataBind( this.BusPeriodoPasse, "refBusPeriodo", QuabeLor.Business.Autocarros.BusPeriodoList.SelectAll( Sige3AppBase.Database ).AsGeneric, "Nome", "ID" );

			// The box labelled absolute price is bound to PrecoEscola.
			this.tbPrecoAbsoluto.DataBind( this.BusPeriodoPasse, "PrecoEscola" );
			this.tbPrecoComparticipado.DataBind( this.BusPeriodoPasse, "PrecoComparticipado" );

			this.chkUsa.DataBind( this.BusPeriodoPasse, "UsaPrecos" );
		}

		/// <summary>
		/// Makes the price boxes and their labels follow the checkbox on each change; while
		/// unchecked they remain disabled.
		/// </summary>
		private void chkActivo_CheckedChanged( object sender, EventArgs e ) {
			this.tbPrecoAbsoluto.Enabled = this.chkUsa.Checked;
			this.tbPrecoComparticipado.Enabled = this.chkUsa.Checked;
			this.lbAbsoluto.Enabled = this.chkUsa.Checked;
			this.lbComparticipado.Enabled = this.chkUsa.Checked;
		}


		#region Dispose
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tbPrecoAbsoluto = new QuabeLor.Forms.Common.MioTextBox();
			this.lbAbsoluto = new QuabeLor.Forms.Common.MioLabel();
			this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
			this.cbperiodo = new QuabeLor.Forms.Common.MioComboBox();
			this.gbTop = new QuabeLor.Forms.Containers.MioGroupBox();
			this.lbComparticipado = new QuabeLor.Forms.Common.MioLabel();
			this.tbPrecoComparticipado = new QuabeLor.Forms.Common.MioTextBox();
			this.chkUsa = new QuabeLor.Forms.Common.MioCheckBox();
			this.gbTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbPrecoAbsoluto
			// 
			this.tbPrecoAbsoluto.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Moeda;
			this.tbPrecoAbsoluto.Enabled = false;
			this.tbPrecoAbsoluto.HasSearchDelay = false;
			this.tbPrecoAbsoluto.HourFormat = "HH:MM";
			this.tbPrecoAbsoluto.Location = new System.Drawing.Point(128, 76);
			this.tbPrecoAbsoluto.Name = "tbPrecoAbsoluto";
			this.tbPrecoAbsoluto.Size = new System.Drawing.Size(179, 20);
			this.tbPrecoAbsoluto.TabIndex = 1;
			this.tbPrecoAbsoluto.Text = "0,00€";
			this.tbPrecoAbsoluto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbAbsoluto
			// 
			this.lbAbsoluto.AutoEllipsis = true;
			this.lbAbsoluto.AutoSize = true;
			this.lbAbsoluto.DoNotTranslate = false;
			this.lbAbsoluto.Enabled = false;
			this.lbAbsoluto.IsTranslated = false;
			this.lbAbsoluto.Location = new System.Drawing.Point(14, 79);
			this.lbAbsoluto.Name = "lbAbsoluto";
			this.lbAbsoluto.Size = new System.Drawing.Size(79, 13);
			this.lbAbsoluto.TabIndex = 0;
			this.lbAbsoluto.Text = "Preço Absoluto";
			// 
			// mioLabel3
			// 
			this.mioLabel3.AutoEllipsis = true;
			this.mioLabel3.AutoSize = true;
			this.mioLabel3.DoNotTranslate = false;
			this.mioLabel3.IsTranslated = false;
			this.mioLabel3.Location = new System.Drawing.Point(14, 22);
			this.mioLabel3.Name = "mioLabel3";
			this.mioLabel3.Size = new System.Drawing.Size(43, 13);
			this.mioLabel3.TabIndex = 2;
			this.mioLabel3.Text = "Periodo";
			// 
			// cbperiodo
			// 
			this.cbperiodo.AutoSort = true;
			this.cbperiodo.DoNotTranslate = true;
			this.cbperiodo.DoNotTranslateEnums = false;
			this.cbperiodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbperiodo.FormattingEnabled = true;
			this.cbperiodo.IsTranslated = false;
			this.cbperiodo.Location = new System.Drawing.Point(128, 19);
			this.cbperiodo.Name = "cbperiodo";
			this.cbperiodo.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbperiodo.ShowSearchToolTip = true;
			this.cbperiodo.Size = new System.Drawing.Size(179, 21);
			this.cbperiodo.TabIndex = 3;
			// 
			// gbTop
			// 
			this.gbTop.Controls.Add(this.chkUsa);
			this.gbTop.Controls.Add(this.lbComparticipado);
			this.gbTop.Controls.Add(this.tbPrecoComparticipado);
			this.gbTop.Controls.Add(this.lbAbsoluto);
			this.gbTop.Controls.Add(this.tbPrecoAbsoluto);
			this.gbTop.Controls.Add(this.mioLabel3);
			this.gbTop.Controls.Add(this.cbperiodo);
			this.gbTop.DoNotTranslate = false;
			this.gbTop.Location = new System.Drawing.Point(3, 3);
			this.gbTop.Name = "gbTop";
			this.gbTop.Size = new System.Drawing.Size(313, 137);
			this.gbTop.TabIndex = 0;
			this.gbTop.TabStop = false;
			// 
			// lbComparticipado
			// 
			this.lbComparticipado.AutoEllipsis = true;
			this.lbComparticipado.AutoSize = true;
			this.lbComparticipado.DoNotTranslate = false;
			this.lbComparticipado.Enabled = false;
			this.lbComparticipado.IsTranslated = false;
			this.lbComparticipado.Location = new System.Drawing.Point(14, 110);
			this.lbComparticipado.Name = "lbComparticipado";
			this.lbComparticipado.Size = new System.Drawing.Size(111, 13);
			this.lbComparticipado.TabIndex = 4;
			this.lbComparticipado.Text = "Preço Comparticipado";
			// 
			// tbPrecoComparticipado
			// 
			this.tbPrecoComparticipado.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Moeda;
			this.tbPrecoComparticipado.Enabled = false;
			this.tbPrecoComparticipado.HasSearchDelay = false;
			this.tbPrecoComparticipado.HourFormat = "HH:MM";
			this.tbPrecoComparticipado.Location = new System.Drawing.Point(128, 107);
			this.tbPrecoComparticipado.Name = "tbPrecoComparticipado";
			this.tbPrecoComparticipado.Size = new System.Drawing.Size(179, 20);
			this.tbPrecoComparticipado.TabIndex = 5;
			this.tbPrecoComparticipado.Text = "0,00€";
			this.tbPrecoComparticipado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkUsa
			// 
			this.chkUsa.Location = new System.Drawing.Point(128, 50);
			this.chkUsa.Name = "chkUsa";
			this.chkUsa.Size = new System.Drawing.Size(120, 20);
			this.chkUsa.TabIndex = 6;
			this.chkUsa.Text = "Usa Preços Periodo";
			this.chkUsa.UseVisualStyleBackColor = true;
			this.chkUsa.CheckedChanged += new System.EventHandler(this.chkActivo_CheckedChanged);
			// 
			// ucBusPeriodoPasse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbTop);
			this.Name = "ucBusPeriodoPasse";
			this.Size = new System.Drawing.Size(322, 143);
			this.gbTop.ResumeLayout(false);
			this.gbTop.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
