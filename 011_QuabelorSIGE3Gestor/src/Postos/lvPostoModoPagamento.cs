using System.Windows.Forms;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos
{
	/// <summary>
	/// Descrição resumida de lvPostoModoPagamento.
	/// </summary>
	public class lvPostoModoPagamento : ListViewer
	{
		private ToolStripDropDown dropVer;
		private ToolStripDropDownButton dropVerButton;

		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public lvPostoModoPagamento()
		{
			InitializeComponent();
			SetViewerType<ivPostoModoPagamento>();
			Title = MioResources.ModoPagamento;
		}

		protected override void DataBind()
		{
			base.DataBind();
			// "ModoNome" is bound by property name and must exist on PostoModoPagamento.
			AddColumn("ModoNome", MioResources.Nome, 100);
		}

		public static DialogResult ShowByPosto(Posto posto)
		{
			// A null posto gives an empty title instead of throwing on posto.Nome.
			string title = posto == null ? "" : posto.Nome + " - " + MioResources.ModoPagamento;
			// Entries are loaded through GetByPosto, so only the payment methods of this station
			// are listed.
			return Show<lvPostoModoPagamento, Posto>(p => PostoModoPagamentoList.GetByPosto(p), posto, posto, title);
		}

		public override IDBEntityBase CreateItem()
		{
			var item = base.CreateItem();
			// A new payment method takes the parent station's ID, so it belongs to the station the
			// list was opened for. Without a parent, refPosto keeps whatever the base item set.
			if (ParentObject != null) {
				(item as PostoModoPagamento).refPosto = ParentObject.ID;
            }
			return item;
		}

		/// <summary> 
		/// Limpar os recursos que estão sendo utilizados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
