/*
 * Edits a single Concelho. DataBind links the name text box to Descricao and the district combo to
 * refDistrito, using DistritoList as the combo's source and passing a callback that opens the
 * district list viewer.
 */
using QuabeLor.Business;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Concelhos
{
    public partial class ivConcelho : ItemViewer
    {
        public ivConcelho()
        {
            InitializeComponent();

            Action = Securities.Sistema.ConfiguracaoSistema.Concelho;
            Title = MioResources.Concelho;
        }

        public Concelho Item
        {
            get { return base.Item as Concelho; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Descricao");

            // The lambda is only handed to the combo, so lvDistritos.ShowAll runs when the combo
            // invokes it, not during binding.
            cComboBoxSpeed.Bind<DistritoList>(Item, "refDistrito", () => Distritos.lvDistritos.ShowAll());
        }

        private void cComboBoxSpeed_Load(object sender, EventArgs e)
        {

        }
    }
}
