#region

using QuabeLor.Business.RefeicaoPenalizacoes;
using QuabeLor.Forms.NewForms;

#endregion

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
	public partial class lvRefeicaoPenalizacaoSemana
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// lvRefeicaoPenalizacaoSemana
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvRefeicaoPenalizacaoSemana";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
