/*
 * Edits one UtilizadorSuspensao record on a form. The constructor builds the designer controls,
 * sets the viewer's security Action and its localized captions, and wires the two date pickers so
 * the end date has the start date as its minimum. The DataBind override shows the user's name as
 * plain text and binds title, type, description and both dates to the item's properties.
 */
using System;
using System.Drawing;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Alunos.Suspensoes
{
    /// <summary>
    /// Represents an item viewer for Suspensao
    /// </summary>
	public class ivSuspensao : QuabeLor.Forms.NewForms.ItemViewer
    {

        public ivSuspensao()
        {
            InitializeComponent();
            // Assigns the RegistoOcorrencias.AlunosSuspensao security entry, cast to
            // IProfileAction, as this viewer's Action.
            this.Action = (QuabeLor.Security.IProfileAction)SecurityNS.Securities.Utilizadores.RegistoOcorrencias.AlunosSuspensao;

            // Runs after InitializeComponent, so these MioResources captions replace the literal
            // texts the designer assigned.
            this.Title = MioResources.Suspensao;
            this.cGroupBox1.Text = MioResources.Utilizador;
            this.cLabel1.Text = MioResources.Titulo;
            this.cLabel2.Text = MioResources.Tipo;
            this.cLabel3.Text = MioResources.Descricao;
            this.cGroupBox2.Text = MioResources.PeriodoSuspensao;
            this.cLabel4.Text = MioResources.De;
            this.cLabel5.Text = MioResources.Ate;

            this.cdtInicio.ValueChanged += cdtInicio_ValueChanged;
            // Both pickers share one handler, so a change to either resets the end picker's
            // minimum.
            this.cdtFim.ValueChanged += cdtInicio_ValueChanged;
        }

        void cdtInicio_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the end date's lower bound at the chosen start, e.g. start 10-03-2020 makes
            // 10-03-2020 the earliest selectable end.
            cdtFim.MinDate = cdtInicio.Value;
        }
        
        /// <summary>
        /// Gets or sets the item being shown by this item viewer
        /// </summary>
		public Business.Utilizadores.Suspensoes.UtilizadorSuspensao Item
		{
			// The as-cast yields null when the base item is not a UtilizadorSuspensao.
			get { return base.Item as Business.Utilizadores.Suspensoes.UtilizadorSuspensao; }
			set { base.Item = value; }
		}
		
		/// <summary>
		/// Binds item properties with their corresponding UI controls
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

            // The user name is only displayed, not bound, so this viewer cannot edit it.
            lblUtilizador.Text = Item.UtilizadorNome;
            txtTitulo.Bind(Item, "Nome");
            txtDescricao.Bind(Item, "Descricao");
            // The combo edits the integer TipoAsInt, listing values of the
            // UtilizadorSuspensaoTipos enum.
            cmbTipo.Bind<UtilizadorSuspensaoTipos>(Item, "TipoAsInt", EnumT.ToString);

            cdtInicio.Bind(Item, "DataInicio");
            cdtFim.Bind(Item, "DataFim");
		}

        #region Designer Code

		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblUtilizador;
		/// <summary>
		/// Component container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Clean up all components being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only on explicit disposal, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// This method is required to support the Forms Designer. Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.txtTitulo);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(362, 299);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblUtilizador);
            this.cGroupBox1.Location = new System.Drawing.Point(10, 5);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(335, 46);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Utilizador";
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.AutoSize = true;
            this.lblUtilizador.Location = new System.Drawing.Point(46, 20);
            this.lblUtilizador.Name = "lblUtilizador";
            this.lblUtilizador.Size = new System.Drawing.Size(13, 13);
            this.lblUtilizador.TabIndex = 0;
            this.lblUtilizador.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(24, 65);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Título";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(24, 93);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(88, 90);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(232, 21);
            this.cmbTipo.TabIndex = 3;
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(88, 62);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(232, 20);
            this.txtTitulo.TabIndex = 4;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(24, 126);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(55, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(27, 142);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(293, 99);
            this.txtDescricao.TabIndex = 6;
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.cdtFim);
            this.cGroupBox2.Controls.Add(this.cdtInicio);
            this.cGroupBox2.Controls.Add(this.cLabel5);
            this.cGroupBox2.Controls.Add(this.cLabel4);
            this.cGroupBox2.Location = new System.Drawing.Point(10, 248);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(335, 51);
            this.cGroupBox2.TabIndex = 7;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Período Suspensão";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(17, 24);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(21, 13);
            this.cLabel4.TabIndex = 0;
            this.cLabel4.Text = "De";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(173, 24);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(23, 13);
            this.cLabel5.TabIndex = 1;
            this.cLabel5.Text = "Até";
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(46, 20);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(97, 20);
            this.cdtInicio.TabIndex = 2;
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(202, 20);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(97, 20);
            this.cdtFim.TabIndex = 3;
            // 
            // ivSuspensao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSuspensao";
            this.Size = new System.Drawing.Size(372, 389);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private CLabel cLabel3;
        private CTextBox txtDescricao;
        private CTextBox txtTitulo;
        private CComboBox cmbTipo;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CGroupBox cGroupBox2;
        private CLabel cLabel4;
        private CLabel cLabel5;
        private CDateTime cdtFim;
        private CDateTime cdtInicio;
    }
}
