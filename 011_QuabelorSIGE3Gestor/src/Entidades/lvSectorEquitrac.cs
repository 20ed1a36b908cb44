/*
 * Lists SectorEquitrac records in one name column. The constructor registers ivSectorEquitrac as
 * the viewer for its rows, and ShowAll opens the list with a SectorEquitracList.
 */
using QuabeLor.Business;
using QuabeLor.Business.SectorEquitracs;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Entidades
{
	public class lvSectorEquitrac : ListViewer
	{
		private IContainer components = null;

		public lvSectorEquitrac()
		{
			InitializeComponent();

			SetViewerType<ivSectorEquitrac>();
			Title = MioResources.Entidades;
		}

		protected override void DataBind()
		{
			base.DataBind();

			// The column is keyed by the property name "Nome", 80 wide, with a caption from
			// resources.
			AddColumn("Nome", MioResources.Nome, 80);
		}

		public static DialogResult ShowAll()
		{
			return ShowAll<lvSectorEquitrac, SectorEquitracList>();
		}
		#region Component Designer generated code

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
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
