/*
 * Shows a list window of terminal info rows, loaded either for one user or for one terminal. The
 * two static Show entry points each hand a BTerminalInfoList loader and its argument to the base
 * Show. DataBind lays out five columns. The two image columns turn each row's transfer status and
 * permission flag into 16-pixel icons through the converters below.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Business;
using System.Collections;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
	public class lvInfoTerminais : ListViewer
	{
		private System.ComponentModel.IContainer components = null;
		
		public lvInfoTerminais()
		{
			InitializeComponent();
			Title = QuabeLor.Strings.MioResources.Terminais;
			HideAll();
		}
		
		protected override void DataBind()
		{
			base.DataBind();
			AddColumn("Nome",QuabeLor.Strings.MioResources.Terminal, 40);
			AddColumn("UPD",QuabeLor.Strings.MioResources.UltimoTempo, 20);
			AddColumn("dfAsStr",QuabeLor.Strings.MioResources.Data_de_Validade, 18);
			// The Transferido value is read as an int and cast to BioTransferStatus in
			// GetImagemTransferencia.
			AddImageColumn<int>("Transferido",QuabeLor.Strings.MioResources.Estado, 10,GetImagemTransferencia);
			// Permite is a bool, so GetImagemStatus has only two outcomes: Ok for true, Cancel for
			// false.
			AddImageColumn<bool>("Permite",QuabeLor.Strings.MioResources.Permissao, 12,GetImagemStatus);
			Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		}
		
		System.Drawing.Image GetImagemStatus(bool c)
		{
			if (c)
				return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Ok,16);
			return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel,16);
		}
		
		/// <summary>
		/// Maps Ignore, Ok and Falta to their icons. Any other value, including an int outside the
		/// enum, falls out of the switch and gets the same Cancel icon as Falta.
		/// </summary>
		System.Drawing.Image GetImagemTransferencia(int c)
		{
			switch((BioTransferStatus)c)
			{
					
				case BioTransferStatus.Ignore:
					return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.icon_ignore,16);
				case BioTransferStatus.Ok:
					return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Ok,16);
				case BioTransferStatus.Falta:
					return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel,16);
			}
			return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel,16);
		}
		
		public static System.Windows.Forms.DialogResult ShowByUtilizador(Utilizador ut)
		{
			// The same user object goes in as both Show arguments after the loader, with an empty
			// string last.
			return Show<lvInfoTerminais,Utilizador>((Func<IList,Utilizador>)BTerminalInfoList.GetbyUtilizador, ut, ut, "");
		}
		
		internal static System.Windows.Forms.DialogResult ShowByTerminal(BTerminal c)
		{
			// Same pattern as ShowByUtilizador, with GetbyTerminal as the loader and the terminal
			// as the argument.
			return Show<lvInfoTerminais,BTerminal>((Func<IList,BTerminal>)BTerminalInfoList.GetbyTerminal, c, c, "");
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// lvInfoTerminais
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvInfoTerminais";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
