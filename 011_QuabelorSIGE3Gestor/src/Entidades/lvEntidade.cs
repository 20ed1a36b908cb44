/*
 * List view of entities. The constructor sets ivEntidade as its viewer type and sets the title.
 * DataBind adds name, image and Principal columns after the base binding. ShowAll opens the list
 * through the generic base helper.
 */
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using Controls = QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Entidades
{
	public partial class lvEntidade : QuabeLor.Forms.NewForms.ListViewer
	{
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public lvEntidade()
            : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.SetViewerType<ivEntidade>();
			Title = MioResources.Entidades;
		}

		protected override void DataBind()
		{
			base.DataBind();

            // The first argument of each column names an Entidade property, so renaming a property
            // breaks its column.
            this.AddColumn("Nome"               , MioResources.Nome     , 60);
            this.AddColumn("ImagemBMP", MioResources.Imagem, 20);
            this.AddColumn("Principal", MioResources.Principal, 20);
        }
        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // This passes this list type and EntidadeList to the generic helper and returns its
            // dialog result.
            return ShowAll<lvEntidade, Business.Entidades.EntidadeList>();
        }


	}
}
