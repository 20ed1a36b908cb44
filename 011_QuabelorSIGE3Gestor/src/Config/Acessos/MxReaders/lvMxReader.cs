/*
 * List window for MxReader boards: it opens ivMxReader to edit a row, sets the security action and
 * title, and shows Nome and IP columns.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using QuabeLor.Business.MxReaders;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.MxReaders
{
    public partial class lvMxReader : ListViewer
    {
        public lvMxReader()
        {
            InitializeComponent();
            SetViewerType<ivMxReader>();

            Action = Securities.Sistema.Rede.PlacasMxReader;
            this.Title = Strings.MioResources.PlacasMxReader;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", Strings.MioResources.Nome, 50);
            AddColumn("IP", Strings.MioResources.IP, 50);
        }

        public static DialogResult ShowAll()
        {
            // Opens the list for MxReaderList records with this viewer and returns the dialog
            // result.
            return ListViewer.ShowAll<lvMxReader, MxReaderList>();
        }
    }
}
