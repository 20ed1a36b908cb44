/*
 * Item viewer for one client link of a report, titled with the client resource string. Its only
 * field binds txtSYSID to the item's Cliente property.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Relatorios.RelatoriosCliente;
using QuabeLor.Data;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosCliente
{
    public partial class ivRelatoriosCliente : ItemViewer
    {
        public ivRelatoriosCliente()
        {
            InitializeComponent();
            Title = Strings.MioResources.Cliente;
        }

        /// <summary>
        /// Uses as, so an item of another type reads back as null.
        /// </summary>
        public RelatorioCliente Item { get { return base.Item as RelatorioCliente; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            
            txtSYSID.Bind(Item, "Cliente");
        }
    }
}
