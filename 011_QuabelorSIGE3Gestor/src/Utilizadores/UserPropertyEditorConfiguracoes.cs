/*
 * Edits account-level settings for one or more selected users: process manager, establishment,
 * class, type and state. SetupDatasource binds five editors to a template Utilizador, except the
 * establishment editor, which is bound to that template's UtilizadorAnoLectivo. DoOk applies the
 * editor values to each selected row's Utilizador through SetValues and then saves it. The
 * SetValues override also sends the establishment property to the user's UtilizadorAnoLectivo,
 * matching where the template binds it.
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
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.UtilizadorInfos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class UserPropertyEditorConfiguracoes : frmPropertyEditor
    {
        private PropertyEditor cmbGestor;
        private PropertyEditor cmbEntidade;
        private PropertyEditor cmbTiposUtilizador;
        private PropertyEditor cmbTipo;
        private PropertyEditor cmbEstado;
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

            #region Construtors
        /// <summary>
        /// Unlike Init, this constructor replaces only the manager caption. The other four editors
        /// keep the designer's caption, which is the same text for all five.
        /// </summary>
        public UserPropertyEditorConfiguracoes()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Resources.GetIcon("icon_configurar");
            cmbGestor.PropertyDescription = MioResources.GestorProcesso;
        }

        /// <summary>
        /// Sets the icon only, while the controls and their captions are created in Init.
        /// </summary>
        public UserPropertyEditorConfiguracoes(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
		{
			this.Icon = QuabeLor.Resources.Resources.GetIcon("icon_configurar");
		}  
        #endregion

		#region Overriden methods
		/// <summary>
		/// Init sets no icon, because the selection constructor already sets it.
		/// </summary>
		public override void Init()
		{
			InitializeComponent();
			cmbGestor.PropertyDescription = MioResources.GestorProcesso;
			cmbEntidade.PropertyDescription = MioResources.Estabelecimento;
			cmbTiposUtilizador.PropertyDescription = MioResources.Classe;
			cmbTipo.PropertyDescription = MioResources.Tipo;
			cmbEstado.PropertyDescription = MioResources.Estado;
		}

		protected override void SetupDatasource()
		{
			Utilizador utl = new Utilizador(Sige3AppBase.Database);
			cmbGestor.Object = utl;
			cmbGestor.PropertyName = "refGestorConta";
            // Only users of type GestorConta are offered as managers.
            cmbGestor.PossibleValues = UtilizadorList.GetByTipo(QuabeLor.Business.Utilizadores.UtilizadorTipos.GestorConta).AsGeneric;
			cmbGestor.ListValue = "UtilizadorID";
			cmbGestor.ListProperty = "Nome";
			cmbTipo.Object = utl;
			cmbTipo.PropertyName = "TipoAsInt";
			// Type and state are bound through the integer properties TipoAsInt and EstadoAsInt,
			// paired with the Value field of the enum lists.
			cmbTipo.PossibleValues = EnumList.UtilizadorTipos;
			cmbTipo.ListValue = "Value";
			cmbTipo.ListProperty = "Nome";
			// The establishment lives on UtilizadorAnoLectivo rather than on Utilizador, which is
			// why SetValues below redirects this one property.
			cmbEntidade.Object = utl.UtilizadorAnoLectivo;
			cmbEntidade.PropertyName = "refEstabelecimento";
			cmbEntidade.PossibleValues = EstablecimentoList.GetAll().AsGeneric;
			cmbEntidade.ListValue = "ID";
			cmbEntidade.ListProperty = "Nome";
			cmbTiposUtilizador.Object = utl;
			cmbTiposUtilizador.PropertyName = "refUtilizadorClasse";
			cmbTiposUtilizador.PossibleValues = UtilizadorClasseList.SelectAll(Sige3AppBase.Database).AsGeneric;
			cmbTiposUtilizador.ListValue = "ID";
			cmbTiposUtilizador.ListProperty = "Nome";
			cmbEstado.Object = utl;
			cmbEstado.PropertyName = "EstadoAsInt";
			cmbEstado.PossibleValues = EnumList.UtilizadorEstados;
			cmbEstado.ListValue = "Value";
			cmbEstado.ListProperty = "Nome";
		}

		/// <summary>
		/// Both spellings of the establishment property name are matched. For such an editor,
		/// base.SetValues runs twice, first on the user's UtilizadorAnoLectivo and then on the user
		/// itself. Every other editor gets only the second call.
		/// </summary>
		protected override void SetValues(object ut, Control ctrl)
		{
            if (ctrl is QuabeLor.Forms.PropertyEditor.PropertyEditor)
            {
                string prop = (ctrl as QuabeLor.Forms.PropertyEditor.PropertyEditor).PropertyName;
                if (prop == "refEstablecimento" || prop == "refEstabelecimento")
                    base.SetValues((ut as Utilizador).UtilizadorAnoLectivo, ctrl);
            }
			base.SetValues(ut, ctrl);
		}

		/// <summary>
		/// Each selected row's Utilizador is filled and saved in turn. The loop runs over every row
		/// whatever Update returns, and no message box is shown before base.DoOk.
		/// </summary>
		protected override bool DoOk()
		{
			int count = 0;
			foreach (DataGridViewRow row in this.Selecionados)
			{
                Utilizador tmpUtilizador = (row.DataBoundItem as UtilizadorInfo).Utilizador;

				foreach (System.Windows.Forms.Control ctrl in this.Controls)
				{
					this.SetValues(tmpUtilizador, ctrl);
				}

				tmpUtilizador.Update();
				count++;

				// Progress is reported after each save, for example (3, 1, name) after the first
				// of three rows.
				this.SetProgress(this.Selecionados.Count, count, tmpUtilizador.Nome);
			}
			return base.DoOk();
		}
		#endregion

		protected override string EntityName
		{
			get { return MioResources.Utilizador; }
		} 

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPropertyEditorConfiguracoes));
			this.cmbGestor = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.cmbEntidade = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.cmbTiposUtilizador = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.cmbTipo = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.cmbEstado = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.SuspendLayout();
						// 
			// cmbGestor
			// 
			this.cmbGestor.Active = false;
			this.cmbGestor.ListProperty = null;
			this.cmbGestor.ListValue = null;
			this.cmbGestor.Location = new System.Drawing.Point(18, 12);
			this.cmbGestor.Name = "cmbGestor";
			this.cmbGestor.Object = null;
			this.cmbGestor.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbGestor.PossibleValues")));
			this.cmbGestor.PropertyDescription = "Gestor de processo";
			this.cmbGestor.PropertyName = null;
			this.cmbGestor.Size = new System.Drawing.Size(293, 25);
			this.cmbGestor.TabIndex = 14;
			this.cmbGestor.ValueLeft = 130;
			// 
			// cmbEntidade
			// 
			this.cmbEntidade.Active = false;
			this.cmbEntidade.ListProperty = null;
			this.cmbEntidade.ListValue = null;
			this.cmbEntidade.Location = new System.Drawing.Point(18, 43);
			this.cmbEntidade.Name = "cmbEntidade";
			this.cmbEntidade.Object = null;
			this.cmbEntidade.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbEntidade.PossibleValues")));
			this.cmbEntidade.PropertyDescription = "Gestor de processo";
			this.cmbEntidade.PropertyName = null;
			this.cmbEntidade.Size = new System.Drawing.Size(293, 25);
			this.cmbEntidade.TabIndex = 15;
			this.cmbEntidade.ValueLeft = 130;
			// 
			// cmbTiposUtilizador
			// 
			this.cmbTiposUtilizador.Active = false;
			this.cmbTiposUtilizador.ListProperty = null;
			this.cmbTiposUtilizador.ListValue = null;
			this.cmbTiposUtilizador.Location = new System.Drawing.Point(18, 74);
			this.cmbTiposUtilizador.Name = "cmbTiposUtilizador";
			this.cmbTiposUtilizador.Object = null;
			this.cmbTiposUtilizador.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbTiposUtilizador.PossibleValues")));
			this.cmbTiposUtilizador.PropertyDescription = "Gestor de processo";
			this.cmbTiposUtilizador.PropertyName = null;
			this.cmbTiposUtilizador.Size = new System.Drawing.Size(293, 25);
			this.cmbTiposUtilizador.TabIndex = 16;
			this.cmbTiposUtilizador.ValueLeft = 130;
			// 
			// cmbTipo
			// 
			this.cmbTipo.Active = false;
			this.cmbTipo.ListProperty = null;
			this.cmbTipo.ListValue = null;
			this.cmbTipo.Location = new System.Drawing.Point(18, 105);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.Object = null;
			this.cmbTipo.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbTipo.PossibleValues")));
			this.cmbTipo.PropertyDescription = "Gestor de processo";
			this.cmbTipo.PropertyName = null;
			this.cmbTipo.Size = new System.Drawing.Size(293, 25);
			this.cmbTipo.TabIndex = 17;
			this.cmbTipo.ValueLeft = 130;
			// 
			// cmbEstado
			// 
			this.cmbEstado.Active = false;
			this.cmbEstado.ListProperty = null;
			this.cmbEstado.ListValue = null;
			this.cmbEstado.Location = new System.Drawing.Point(18, 135);
			this.cmbEstado.Name = "cmbEstado";
			this.cmbEstado.Object = null;
			this.cmbEstado.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("cmbEstado.PossibleValues")));
			this.cmbEstado.PropertyDescription = "Gestor de processo";
			this.cmbEstado.PropertyName = null;
			this.cmbEstado.Size = new System.Drawing.Size(293, 25);
			this.cmbEstado.TabIndex = 18;
			this.cmbEstado.ValueLeft = 130;
						// 
			// UserPropertyEditorConfiguracoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(388, 262);
			this.Controls.Add(this.cmbEstado);
			this.Controls.Add(this.cmbTipo);
			this.Controls.Add(this.cmbTiposUtilizador);
			this.Controls.Add(this.cmbEntidade);
			this.Controls.Add(this.cmbGestor);
			this.Name = "UserPropertyEditorConfiguracoes";
			this.Controls.SetChildIndex(this.cmbGestor, 0);
			this.Controls.SetChildIndex(this.cmbEntidade, 0);
			this.Controls.SetChildIndex(this.cmbTiposUtilizador, 0);
			this.Controls.SetChildIndex(this.cmbTipo, 0);
			this.Controls.SetChildIndex(this.cmbEstado, 0);
			this.ResumeLayout(false);
			this.PerformLayout(); 
		}
		#endregion
	}
}
