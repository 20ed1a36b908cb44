/*
 * Lets the user edit the name of one NotasPeriodo in a single text box. The constructor builds the
 * controls, swaps the designer label text for a resource string, and sets the security action and
 * title. DataBind then ties txtNome to the item's Nome property by name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
	/// <summary>
	/// <para>ItemViewer de NotasPeriodos.</para>
	/// </summary>
	public class ivNotasPeriodos : Forms.NewForms.ItemViewer
	{
		Forms.NewForms.CommonControls.CTextBox txtNome;
		Forms.NewForms.CommonControls.CLabel cLabel1;

		private System.ComponentModel.IContainer components = null;

		public ivNotasPeriodos()
			: base()
		{	
			// Has to precede the cLabel1 assignment, since that field is null until this call
			// creates it.
			this.InitializeComponent();

			this.cLabel1.Text = Strings.MioResources.Nome;

			this.btnCancel.Text = Strings.MioResources.Cancel;
			this.btnOk.Text = Strings.MioResources.Ok;

			this.Action = SecurityNS.Securities.NotasFaltasHorarios.PeriodosAvaliacao;
			this.Title = Strings.MioResources.Periodo;
		}

		#region Propriedades

		/// <summary>
		/// <para>NotasPeriodo actual.</para>
		/// </summary>
		public NotasPeriodo Item
		{
			get
			{
				// Any base item that is not a NotasPeriodo comes back as null, and DataBind would
				// then pass null to Bind.
				return base.Item as NotasPeriodo;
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

			// Nome is a string the compiler does not check against NotasPeriodo, so a renamed
			// property must be renamed here too.
			this.txtNome.Bind(this.Item, "Nome");
		}

		#endregion

		#region desnecessário

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Skips the container when it was never created. The base is disposed in every case.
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
			this.panel1.Size = new System.Drawing.Size(247, 30);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(11, 12);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(35, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Nome";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(66, 9);
			this.txtNome.Name = "txtNome";
			this.txtNome.OnlyNumbers = false;
			this.txtNome.Size = new System.Drawing.Size(170, 20);
			this.txtNome.TabIndex = 1;
			// 
			// ivNotasPeriodos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivNotasPeriodos";
			this.Size = new System.Drawing.Size(257, 120);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
