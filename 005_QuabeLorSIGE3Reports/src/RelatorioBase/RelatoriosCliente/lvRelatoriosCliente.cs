/*
 * Lists a report's client links in a grid with a single Cliente column and opens
 * ivRelatoriosCliente for single items. ShowByRelatorio loads the links by the report's ID and
 * passes the report as the parent object.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Relatorios.RelatoriosCliente;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;


namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosCliente
{
    public partial class lvRelatoriosCliente : ListViewer
    {
        public lvRelatoriosCliente()
        {
            InitializeComponent();

            SetViewerType<ivRelatoriosCliente>();
            Title = Strings.MioResources.Clientes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Cliente", Strings.MioResources.Clientes, 100);
        }

        public static DialogResult ShowByRelatorio(Relatorio relatorio)
        {
            return ListViewer.Show<lvRelatoriosCliente, Relatorio>(p => RelatorioClienteList.GetByRelatorio(Sige3AppBase.Database, p.ID),
                relatorio,
                relatorio,
                "");
        }

        /// <summary>
        /// When the list was opened with a parent report, each new item gets that report's ID in
        /// refRelatorio.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase obj = base.CreateItem();
            if (ParentObject != null) (obj as RelatorioCliente).refRelatorio = ParentObject.ID;
            return obj;
        }
    }
}
