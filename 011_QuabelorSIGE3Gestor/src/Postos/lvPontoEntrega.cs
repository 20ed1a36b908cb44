using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config;
namespace QuabeLor.SIGE3.Gestor.Postos
{
	/// <summary>
	/// Descrição resumida de lvPontoEntrega.
	/// </summary>
	public class lvPontoEntrega : ListViewer
	{
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public lvPontoEntrega()
		{
			//
			// Necessário para Suporte ao Designer do Windows Forms
			//
			InitializeComponent();
			// Items of this list are opened and edited in ivPontoEntrega.
			SetViewerType<ivPontoEntrega>();
			Title = "Ponto de entrega";
		}

		protected override void DataBind()
		{
			base.DataBind();
			// Base columns are bound first. "Descricao" is bound by property name, so it must
			// match a property on the listed items.
			AddColumn("Descricao", QuabeLor.Strings.MioResources.Descricao, 100);
		}

		public static DialogResult ShowAll()
		{
			// Loads the whole PontoEntregaList, with no parent station or filter.
			return ShowAll<lvPontoEntrega, PontoEntregaList>();
		}

		/// <summary> 
		/// Limpar os recursos que estão sendo utilizados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// lvPontoEntrega
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvPontoEntrega";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
