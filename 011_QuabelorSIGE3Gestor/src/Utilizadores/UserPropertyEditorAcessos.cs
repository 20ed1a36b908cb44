/*
 * Edits the access restrictions of one or more selected users in a single pass. SetupDatasource
 * binds every editor in the group box to a throwaway UtilizadorAnoLectivo, which tells each editor
 * which property it represents and which values it offers. When the form is confirmed, DoOk walks
 * the selected grid rows and copies the editors' values onto each user's UtilizadorAnoLectivo
 * through SetValues. It saves each user as it goes and stops at the first save that fails.
 * AtribuirNomes takes captions from MioResources, replacing the designer's literal texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
	public class UserPropertyEditorAcessos : frmPropertyEditor
	{
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private PropertyEditor chkSaidaEmFuros;
		private PropertyEditor chkSaidaHoraAlmoco;
		private PropertyEditor chkSaidaLivre;
		private PropertyEditor chkSaidaUltimoTempo;
		private PropertyEditor peRegraAcessoEscolar;
		private PropertyEditor peAcessoEscolar;
		private PropertyEditor peSaidaAcompanhado;
		private PropertyEditor peSaidaIntervalos;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Construtors
		/// <summary>
		/// This constructor builds the controls and captions itself, while the selection
		/// constructor below builds neither and leaves InitializeComponent and AtribuirNomes to
		/// Init.
		/// </summary>
		public UserPropertyEditorAcessos()
		{
			InitializeComponent();
            AtribuirNomes();
		}

        /// <summary>
        /// Must run after InitializeComponent, because it writes to controls that method creates;
        /// before that the fields are still null.
        /// </summary>
        private void AtribuirNomes()
        {
            mioGroupBox1.Text = MioResources.Restricoes;
            chkSaidaLivre.PropertyDescription = MioResources.AutorizaEntrada_SaidaLivre;
            peRegraAcessoEscolar.PropertyDescription = MioResources.RegraAcessoEscolar;
            peAcessoEscolar.PropertyDescription = MioResources.UsaAcessoEscolar;
            chkSaidaUltimoTempo.PropertyDescription = MioResources.AutorizaSaidaUltimoTempo;
            chkSaidaEmFuros.PropertyDescription = MioResources.AutorizaSaidaFuros;
            chkSaidaHoraAlmoco.PropertyDescription = MioResources.AutorizaSaidaHoraAlmoco;
            Text = MioResources.Propriedades + " - " + MioResources.Acessos;
        }

		public UserPropertyEditorAcessos(DataGridViewSelectedRowCollection Selecteds)
			: base(Selecteds)
		{
		}  
		#endregion

		#region Overriden methods
		public override void Init()
		{
			InitializeComponent();
			this.Icon = QuabeLor.Resources.Resources.GetIcon("Alterarpropriedades");
            AtribuirNomes();
		}

		/// <summary>
		/// The UtilizadorAnoLectivo created here only serves as a binding template. Its property
		/// names tell each editor what to read and write, but DoOk applies the values to each
		/// selected user's own UtilizadorAnoLectivo, not to this instance.
		/// </summary>
		protected override void SetupDatasource()
		{
			UtilizadorAnoLectivo utl = new UtilizadorAnoLectivo(Sige3AppBase.Database);
			chkSaidaLivre.Object = utl;
			chkSaidaLivre.PropertyName = "AcessoLivre";
			chkSaidaHoraAlmoco.Object = utl;
			chkSaidaHoraAlmoco.PropertyName = "AcessoAlmoco";
			chkSaidaEmFuros.Object = utl;
			chkSaidaEmFuros.PropertyName = "AcessoFuros";
			chkSaidaUltimoTempo.Object = utl;
			chkSaidaUltimoTempo.PropertyName = "AcessoUltimoTempo";
			peSaidaAcompanhado.Object = utl;
			peSaidaAcompanhado.PropertyName = "SaidaAcompanhado";
			peSaidaAcompanhado.Object = utl;
			peSaidaIntervalos.PropertyName = "AcessoIntervalos";
			peSaidaIntervalos.Object = utl;
			peAcessoEscolar.Object = utl;
			peAcessoEscolar.PropertyName = "UsaAcessoEscolar";
			peAcessoEscolar.OnActiveChange += ActiveChange;
			peRegraAcessoEscolar.Object = utl;
			peRegraAcessoEscolar.PropertyName = "refAcessoRegraEscolar";
			// The rule editor offers every rule in the database, and the designer sets its
			// ListProperty to Nome and its ListValue to ID.
			peRegraAcessoEscolar.PossibleValues = AcessoRegraList.SelectAll(Sige3AppBase.Database).AsGeneric;
		}

		private void ActiveChange(bool active)
		{
		}

		protected override string EntityName
		{
			get { return MioResources.Utilizador; }
		}

		/// <summary>
		/// Rows are processed in selection order, and each is saved as soon as its values are set.
		/// If the third of five rows fails, the first two stay saved, the error is shown, and false
		/// is returned without reaching base.DoOk.
		/// </summary>
		protected override bool DoOk()
		{
			int count = 0;
			foreach (DataGridViewRow row in this.Selecionados)
			{
				Utilizador tmpUtilizador = (row.DataBoundItem as UtilizadorInfo).Utilizador;

				// Only the form's top-level controls are passed here, because the editors
				// themselves sit inside mioGroupBox1.
				foreach (System.Windows.Forms.Control ctrl in this.Controls)
				{
					this.SetValues(tmpUtilizador.UtilizadorAnoLectivo, ctrl);
				}
				if (!tmpUtilizador.Update())
				{
					MsgBox.Go(MsgTipo.Erro, MioResources.ErroActualizarDadosUtilizador_ + tmpUtilizador.ErrorMsg(), MsgBots.Ok);
					return false;
				}
				count++;

				// For example, with four rows selected, the second pass reports (4, 2, name).
				this.SetProgress(this.Selecionados.Count, count, tmpUtilizador.Nome);
			}
			MsgBox.Go(MsgTipo.Info, MioResources.OperacaoEfectuadaComSucesso, MsgBots.Ok);
			return base.DoOk();
		}
		#endregion

		#region CleanUp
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
		#endregion

		#region Win Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPropertyEditorAcessos));
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.peSaidaAcompanhado = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.chkSaidaLivre = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.peRegraAcessoEscolar = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.peAcessoEscolar = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.chkSaidaUltimoTempo = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.chkSaidaEmFuros = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.chkSaidaHoraAlmoco = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.peSaidaIntervalos = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
						// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.peSaidaIntervalos);
			this.mioGroupBox1.Controls.Add(this.peSaidaAcompanhado);
			this.mioGroupBox1.Controls.Add(this.chkSaidaLivre);
			this.mioGroupBox1.Controls.Add(this.peRegraAcessoEscolar);
			this.mioGroupBox1.Controls.Add(this.peAcessoEscolar);
			this.mioGroupBox1.Controls.Add(this.chkSaidaUltimoTempo);
			this.mioGroupBox1.Controls.Add(this.chkSaidaEmFuros);
			this.mioGroupBox1.Controls.Add(this.chkSaidaHoraAlmoco);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(12, 12);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(410, 233);
			this.mioGroupBox1.TabIndex = 14;
			this.mioGroupBox1.TabStop = false;
			this.mioGroupBox1.Text = "Restrições";
			// 
			// peSaidaAcompanhado
			// 
			this.peSaidaAcompanhado.Active = false;
			this.peSaidaAcompanhado.ListProperty = null;
			this.peSaidaAcompanhado.ListValue = null;
			this.peSaidaAcompanhado.Location = new System.Drawing.Point(6, 190);
			this.peSaidaAcompanhado.Name = "peSaidaAcompanhado";
			this.peSaidaAcompanhado.Object = null;
			this.peSaidaAcompanhado.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peSaidaAcompanhado.PossibleValues")));
			this.peSaidaAcompanhado.PropertyDescription = "Saida Acompanhada";
			this.peSaidaAcompanhado.PropertyName = null;
			this.peSaidaAcompanhado.Size = new System.Drawing.Size(398, 20);
			this.peSaidaAcompanhado.TabIndex = 7;
			this.peSaidaAcompanhado.ValueLeft = 382;
			// 
			// chkSaidaLivre
			// 
			this.chkSaidaLivre.Active = false;
			this.chkSaidaLivre.ListProperty = null;
			this.chkSaidaLivre.ListValue = null;
			this.chkSaidaLivre.Location = new System.Drawing.Point(6, 68);
			this.chkSaidaLivre.Name = "chkSaidaLivre";
			this.chkSaidaLivre.Object = null;
			this.chkSaidaLivre.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaLivre.PossibleValues")));
			this.chkSaidaLivre.PropertyDescription = "Autoriza Entrada/Saida Livre ";
			this.chkSaidaLivre.PropertyName = null;
			this.chkSaidaLivre.Size = new System.Drawing.Size(398, 17);
			this.chkSaidaLivre.TabIndex = 0;
			this.chkSaidaLivre.ValueLeft = 382;
			// 
			// peRegraAcessoEscolar
			// 
			this.peRegraAcessoEscolar.Active = false;
			this.peRegraAcessoEscolar.ListProperty = "Nome";
			this.peRegraAcessoEscolar.ListValue = "ID";
			this.peRegraAcessoEscolar.Location = new System.Drawing.Point(6, 41);
			this.peRegraAcessoEscolar.Name = "peRegraAcessoEscolar";
			this.peRegraAcessoEscolar.Object = null;
			this.peRegraAcessoEscolar.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peRegraAcessoEscolar.PossibleValues")));
			this.peRegraAcessoEscolar.PropertyDescription = "Regra de Acesso Escolar";
			this.peRegraAcessoEscolar.PropertyName = null;
			this.peRegraAcessoEscolar.Size = new System.Drawing.Size(398, 21);
			this.peRegraAcessoEscolar.TabIndex = 6;
			this.peRegraAcessoEscolar.ValueLeft = 243;
			// 
			// peAcessoEscolar
			// 
			this.peAcessoEscolar.Active = false;
			this.peAcessoEscolar.ListProperty = null;
			this.peAcessoEscolar.ListValue = null;
			this.peAcessoEscolar.Location = new System.Drawing.Point(6, 19);
			this.peAcessoEscolar.Name = "peAcessoEscolar";
			this.peAcessoEscolar.Object = null;
			this.peAcessoEscolar.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peAcessoEscolar.PossibleValues")));
			this.peAcessoEscolar.PropertyDescription = "Usa acesso escolar";
			this.peAcessoEscolar.PropertyName = null;
			this.peAcessoEscolar.Size = new System.Drawing.Size(398, 25);
			this.peAcessoEscolar.TabIndex = 5;
			this.peAcessoEscolar.ValueLeft = 382;
			// 
			// chkSaidaUltimoTempo
			// 
			this.chkSaidaUltimoTempo.Active = false;
			this.chkSaidaUltimoTempo.ListProperty = null;
			this.chkSaidaUltimoTempo.ListValue = null;
			this.chkSaidaUltimoTempo.Location = new System.Drawing.Point(6, 139);
			this.chkSaidaUltimoTempo.Name = "chkSaidaUltimoTempo";
			this.chkSaidaUltimoTempo.Object = null;
			this.chkSaidaUltimoTempo.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaUltimoTempo.PossibleValues")));
			this.chkSaidaUltimoTempo.PropertyDescription = "Autoriza saída ultimo tempo";
			this.chkSaidaUltimoTempo.PropertyName = null;
			this.chkSaidaUltimoTempo.Size = new System.Drawing.Size(398, 20);
			this.chkSaidaUltimoTempo.TabIndex = 4;
			this.chkSaidaUltimoTempo.ValueLeft = 382;
			// 
			// chkSaidaEmFuros
			// 
			this.chkSaidaEmFuros.Active = false;
			this.chkSaidaEmFuros.ListProperty = null;
			this.chkSaidaEmFuros.ListValue = null;
			this.chkSaidaEmFuros.Location = new System.Drawing.Point(6, 115);
			this.chkSaidaEmFuros.Name = "chkSaidaEmFuros";
			this.chkSaidaEmFuros.Object = null;
			this.chkSaidaEmFuros.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaEmFuros.PossibleValues")));
			this.chkSaidaEmFuros.PropertyDescription = "Autoriza saída em Furos";
			this.chkSaidaEmFuros.PropertyName = null;
			this.chkSaidaEmFuros.Size = new System.Drawing.Size(398, 18);
			this.chkSaidaEmFuros.TabIndex = 3;
			this.chkSaidaEmFuros.ValueLeft = 382;
			// 
			// chkSaidaHoraAlmoco
			// 
			this.chkSaidaHoraAlmoco.Active = false;
			this.chkSaidaHoraAlmoco.ListProperty = null;
			this.chkSaidaHoraAlmoco.ListValue = null;
			this.chkSaidaHoraAlmoco.Location = new System.Drawing.Point(6, 91);
			this.chkSaidaHoraAlmoco.Name = "chkSaidaHoraAlmoco";
			this.chkSaidaHoraAlmoco.Object = null;
			this.chkSaidaHoraAlmoco.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("chkSaidaHoraAlmoco.PossibleValues")));
			this.chkSaidaHoraAlmoco.PropertyDescription = "Autoriza saída à hora de almoço";
			this.chkSaidaHoraAlmoco.PropertyName = null;
			this.chkSaidaHoraAlmoco.Size = new System.Drawing.Size(398, 18);
			this.chkSaidaHoraAlmoco.TabIndex = 1;
			this.chkSaidaHoraAlmoco.ValueLeft = 382;
			// 
			// peSaidaIntervalos
			// 
			this.peSaidaIntervalos.Active = false;
			this.peSaidaIntervalos.ListProperty = null;
			this.peSaidaIntervalos.ListValue = null;
			this.peSaidaIntervalos.Location = new System.Drawing.Point(6, 165);
			this.peSaidaIntervalos.Name = "peSaidaIntervalos";
			this.peSaidaIntervalos.Object = null;
			this.peSaidaIntervalos.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peSaidaIntervalos.PossibleValues")));
			this.peSaidaIntervalos.PropertyDescription = "Autoriza saída em intervalos";
			this.peSaidaIntervalos.PropertyName = "";
			this.peSaidaIntervalos.Size = new System.Drawing.Size(398, 19);
			this.peSaidaIntervalos.TabIndex = 8;
			this.peSaidaIntervalos.ValueLeft = 382;
						// 
			// UserPropertyEditorAcessos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(437, 368);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "UserPropertyEditorAcessos";
			this.Text = "Propriedades - Acessos"; 
			this.Controls.SetChildIndex(this.mioGroupBox1, 0);
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();		
		}
		#endregion
	}
}
