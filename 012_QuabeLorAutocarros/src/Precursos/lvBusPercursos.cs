/*
 * Lists bus routes in one Designacao column and registers ivBusPercursos as the viewer for a
 * single route.
 */
using System.Windows.Forms;

using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;

namespace QuabeLor.Autocarros.Precursos
{
    public partial class lvBusPercursos : ListViewer
    {
        public lvBusPercursos()
        {
            InitializeComponent();
            this.SetViewerType<ivBusPercursos>();

            this.Title = MioResources.Percursos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Designacao", MioResources.Designacao, 100);
        }

        /// <summary>
        /// Shows the list filled from BusPrecursoList and returns the dialog's result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvBusPercursos, BusPrecursoList>();
        }
    }
}
