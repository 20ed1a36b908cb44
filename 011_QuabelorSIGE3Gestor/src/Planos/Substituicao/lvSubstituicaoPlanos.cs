/*
 * Shows plan substitution entries as a read-only list in which each row pairs an origin name with
 * a destination name. The constructor sets the button captions, the security action and the title,
 * and switches off adding, editing and deleting. DataBind adds the two columns once the base
 * binding has run, and ShowAll opens this viewer over the substitution list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BusinessLayer = QuabeLor.BusinessLayer;
using Strings = QuabeLor.Strings;
using Forms = QuabeLor.Forms;
using Security = QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.Planos.Substituicao
{
	public class lvSubstituicaoPlanos : Forms.NewForms.ListViewer
	{
		#region Construtor
		public lvSubstituicaoPlanos()
		{
			InitializeComponent();

			btnSelect.Text		= Strings.MioResources.Seleccionar;
			btnFechar.Text		= Strings.MioResources.Fechar;
			btnAlterar.Text	= Strings.MioResources.Alterar;
			btnAcrescentar.Text		= Strings.MioResources.Novo;
			btnApagar.Text	= Strings.MioResources.Apagar;
			Action = SecurityNS.Securities.Financeiro.Contas.SubstituicaoContas;
			Title = Strings.MioResources.SubstituicaoDeContas;

			// The buttons are hidden and the matching base flags are cleared, so select and close
			// are the only actions left.
			btnAcrescentar.Visible =
			btnAlterar.Visible =
			btnApagar.Visible = false;

			CanDelete =
			CanEdit =
			CanNew = false;
		}

		#endregion

		#region Protected methods

		protected override void DataBind()
		{
			base.DataBind();

			// These run after base.DataBind, and each column gets a width of 50, so origin and
			// destination take equal space.
			AddColumn("NomeCompletoOrigem", Strings.MioResources.ContaPOC, 50);
			AddColumn("NomeCompletoDestino", Strings.MioResources.ContaSNC, 50);
		}
		#endregion

		public new static DialogResult ShowAll()
		{
			// Passes this viewer type and the substitution list type to the generic base ShowAll,
			// which does the actual opening.
			return ShowAll<lvSubstituicaoPlanos, BusinessLayer.Database.Lists.SubstituicaoPlanoList>();
		}

		#region Código gerado pelo Windows Forms Designer

		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}		

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// lvSubstituicaoPlanos
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "lvSubstituicaoPlanos";
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

	}
}
