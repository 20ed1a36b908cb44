/*
 * Lists user-class restrictions in a grid with cost-centre and class name columns, opening the
 * restriction item viewer for a row.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Classes
{
    public partial class lvUtilizadorClasseRestricao : ListViewer
    {
        public lvUtilizadorClasseRestricao()
        {
            InitializeComponent();
            this.SetViewerType<ivUtilizadorClasseRestricao>();
            this.Grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Both columns pass 50 as their third argument, half the 100 that the single-column
            // class list uses.
            this.AddColumn("CentroCustoNome", Strings.MioResources.CentroCusto, 50);
            this.AddColumn("UtilizadorClasseNome", Strings.MioResources.Classe, 50);
        }

        public static DialogResult ShowAll()
        {
            // Delegates to the generic ShowAll with this viewer and the restriction list type.
            return ShowAll<lvUtilizadorClasseRestricao, UtilizadorClasseRestricaoList>();
        }
    }
}
