/*
 * Lists user classes in one Nome column, opening the class item viewer for a row and titling the
 * window from resources.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class lvUtilizadorClasse : ListViewer
    {
        public lvUtilizadorClasse()
        {
            InitializeComponent();
            this.SetViewerType<ivUtilizadorClasse>();
            this.Title = Strings.MioResources.Utilizadores +" - "+ Strings.MioResources.Classes;
            this.Grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", Strings.MioResources.Nome, 100);
        }

        /// <summary>
        /// Hides the base ShowAll with one that fixes this viewer and the class list type.
        /// </summary>
        public new static DialogResult ShowAll()
        {
            return ShowAll<lvUtilizadorClasse, UtilizadorClasseList>();
        }
    }
}
