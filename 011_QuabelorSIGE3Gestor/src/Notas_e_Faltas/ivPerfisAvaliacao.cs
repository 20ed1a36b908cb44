/*
 * Lets the user edit the name of one NotasPerfilPeriodo through a single text box. The constructor
 * creates the controls, applies resource texts to the buttons and label, and sets the security
 * action and title. DataBind binds txtNome to the item's Nome property by name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
	/// <summary>
	/// <para>ItemViewer de NotasPerfilPeriodo.</para>
	/// </summary>
	public class ivPerfisAvaliacao : Forms.NewForms.ItemViewer
	{
		Forms.NewForms.CommonControls.CTextBox txtNome;
		Forms.NewForms.CommonControls.CLabel cLabel1;
		private IContainer components = null;

		public ivPerfisAvaliacao()
			: base()
		{
			// Creates cLabel1, which stays null until this runs, so it must precede the label text
			// assignment.
			this.InitializeComponent();

			this.btnCancel.Text = Strings.MioResources.Cancel;
			this.btnOk.Text = Strings.MioResources.Ok;
			this.cLabel1.Text = Strings.MioResources.Nome;
			this.Action = SecurityNS.Securities.NotasFaltasHorarios.PerfisAvaliacao;
			this.Title = Strings.MioResources.PerfilAvaliacao;
		}

		#region Propriedades

		/// <summary>
		/// <para>NotasPerfilPeriodo actual.</para>
		/// </summary>
		public NotasPerfilPeriodo Item
		{
			get
			{
				// A base item that is not a NotasPerfilPeriodo gives null, which DataBind then
				// passes to Bind.
				return base.Item as NotasPerfilPeriodo;
			}
			set
			{
				base.Item = value;
			}
		}

		#endregion

		#region IDataRenderer

		/// <summary>
		/// <para>Preenche os controlos com os dados do actual Item.</para>
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

			// The string Nome is not checked by the compiler against NotasPerfilPeriodo.
			this.txtNome.Bind(this.Item, "Nome");
		}

		#endregion

		#region desnecessário

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the container only if it exists. The base is always disposed afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtNome);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Size = new System.Drawing.Size(245, 27);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(13, 12);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(35, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Nome";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(61, 9);
			this.txtNome.Name = "txtNome";
			this.txtNome.OnlyNumbers = false;
			this.txtNome.Size = new System.Drawing.Size(174, 20);
			this.txtNome.TabIndex = 1;
			// 
			// ivPerfisAvaliacao
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivPerfisAvaliacao";
			this.Size = new System.Drawing.Size(255, 117);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
