/*
 * Lets the user edit the name of one NotasPerfilPublicacao. The constructor creates the label and
 * text box, then sets the security action, title, button texts and label text from resources.
 * DataBind ties txtNome to the item's Nome property by name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
	/// <summary>
	/// <para>ItemViewer de NotasPerfilPublicacao.</para>
	/// </summary>
	public class ivPerfilPublicacoes : Forms.NewForms.ItemViewer
	{
		Forms.NewForms.CommonControls.CLabel cLabel1;
		Forms.NewForms.CommonControls.CTextBox txtNome;
		private System.ComponentModel.IContainer components = null;

		public ivPerfilPublicacoes()
			: base()
		{
			// Comes before the cLabel1 assignment, because that field is null until this call
			// creates it.
			this.InitializeComponent();

			this.Action = SecurityNS.Securities.NotasFaltasHorarios.PerfilPublicacaoNF;
			this.Title = Strings.MioResources.PerfilPublicacao;
			this.btnCancel.Text = Strings.MioResources.Cancel;
			this.btnOk.Text = Strings.MioResources.Ok;
			this.cLabel1.Text = Strings.MioResources.Nome;
		}

		#region Propriedades

		/// <summary>
		/// <para>NotasPerfilPublicacao actual.</para>
		/// </summary>
		public NotasPerfilPublicacao Item
		{
			get
			{
				// Yields null instead of throwing when the base item is of another type.
				return base.Item as NotasPerfilPublicacao;
			}
			set
			{
				base.Item = value;
			}
		}

		#endregion

		#region IDataRenderer Members

		/// <summary>
		/// <para>Vincula os dados do Item com os controlos.</para>
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

			// Nome is passed as a string, so the compiler will not flag a property rename on
			// NotasPerfilPublicacao.
			this.txtNome.Bind(this.Item, "Nome");
		}

		#endregion

		#region desnecessário

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check allows Dispose to run even when InitializeComponent did not. The base
			// is disposed either way.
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
			this.panel1.Size = new System.Drawing.Size(247, 34);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(15, 18);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(35, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Nome";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(70, 15);
			this.txtNome.Name = "txtNome";
			this.txtNome.OnlyNumbers = false;
			this.txtNome.Size = new System.Drawing.Size(161, 20);
			this.txtNome.TabIndex = 1;
			// 
			// ivPerfilPublicacoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivPerfilPublicacoes";
			this.Size = new System.Drawing.Size(257, 124);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
