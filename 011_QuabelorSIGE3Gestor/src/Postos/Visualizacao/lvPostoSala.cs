/*
 * Lists the rooms (PostoSala) of posts, either all of them or only those of one post, and opens
 * ivPostoSala to view each one. When a parent post is set, new rooms are linked to it.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Strings;
using QuabeLor;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Postos.Visualizacao
{
	public class lvPostoSala : ListViewer
	{
		private System.ComponentModel.IContainer components = null;

		public lvPostoSala()
		{
			InitializeComponent();
			btnFechar.Text = MioResources.Fechar;
			btnAlterar.Text = MioResources.Alterar;
			btnAcrescentar.Text = MioResources.Novo;
			btnApagar.Text = MioResources.Apagar;
			SetViewerType<ivPostoSala>();
		}

		protected override void DataBind()
		{
			base.DataBind();
			AddColumn("SalaNome", MioResources.Nome, 0x64);
		}
		public static DialogResult ShowAll()
		{
			return ListViewer.ShowAll<lvPostoSala, PostoSalaList>();
		}

		public static DialogResult ShowByPosto(Posto posto)
		{
			// A null posto gives an empty title; a posto named "Norte" gives "Norte - " followed
			// by the localized Salas text.
			string titulo = posto == null ? "" : posto.Nome + " - " + MioResources.Salas;
			return ListViewer.Show<lvPostoSala, Posto>(p => PostoSalaList.GetByPosto(p), posto, posto, titulo);
		}

		/// <summary>
		/// The new item is cast to PostoSala, so this relies on the base class creating that type;
		/// without a parent, refPosto keeps the value the base class gave it.
		/// </summary>
		public override IDBEntityBase CreateItem()
		{
			IDBEntityBase item = base.CreateItem();
			if(ParentObject != null)
				(item as PostoSala).refPosto = ParentObject.ID;
			return item;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
