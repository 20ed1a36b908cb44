/*
 * Edits a single link between a user group and a warehouse. The constructor puts it under the
 * warehouse configuration security entry and sets a combined title. DataBind binds the warehouse
 * combo to refArmazem, with its choices coming from ArmazemList.
 */
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using Securities = SecurityNS.Securities;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class ivUtilizadorGrupoArmazem : ItemViewer
    {
        public ivUtilizadorGrupoArmazem()
        {
            InitializeComponent();
            Action = Securities.Sistema.ConfiguracaoSistema.Armazens;
            Title = Strings.MioResources.UtilizadorGrupo + " - " + Strings.MioResources.Armazem;
            cLabel2.Text = Strings.MioResources.Armazem;
        }

        public QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupoArmazem Item
        {
            // The "as" cast yields null if the held item is of another type.
            get { return base.Item as QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupoArmazem; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            cbArmazem.Bind<Business.Armazems.ArmazemList>(Item, "refArmazem");
        }
    }
}
