/*
 * Lists bus periods in four columns and uses ivBusPeriodos as the viewer for a single entry.
 * ShowAll is a static entry point that opens the list over BusPeriodoList.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;


namespace QuabeLor.Autocarros.Periodos
{
    public partial class lvBusPeriodos : ListViewer
    {
        public lvBusPeriodos()
        {
            InitializeComponent();

            SetViewerType<ivBusPeriodos>();

            Title = QuabeLor.Strings.MioResources.Periodos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each column maps a property name to a localized header and a width. Activo gets the
            // narrowest width, 10.
            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome,30);
            AddColumn("Inicio", QuabeLor.Strings.MioResources.Inicio,30);
            AddColumn("Fim", QuabeLor.Strings.MioResources.Fim,30);
            AddColumn("Activo", QuabeLor.Strings.MioResources.Activo, 10);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvBusPeriodos, BusPeriodoList>();
        }
    }
}
