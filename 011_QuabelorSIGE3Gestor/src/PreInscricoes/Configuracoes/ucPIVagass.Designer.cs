using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class ucPIVagass
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
		#endregion

	}
}
