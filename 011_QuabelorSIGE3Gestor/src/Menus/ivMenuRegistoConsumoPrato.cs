/*
 * Edits a consumption-record entry for a menu dish with a single user-class choice. DataBind binds
 * that combo to the item, and Save passes straight to the base.
 */
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Menus;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public partial class ivMenuRegistoConsumoPrato : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivMenuRegistoConsumoPrato()
        {
            InitializeComponent();

            this.Title = Strings.MioResources.Menu;
        }

        public QuabeLor.Business.Menus.MenuRegistoConsumoPrato Item
        {
            get { return base.Item as QuabeLor.Business.Menus.MenuRegistoConsumoPrato; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Despite its name, cmbEscalao lists UtilizadorClasseList entries and writes
            // refUtilizadorClasse; its designer label reads Classe.
            cmbEscalao.Bind<UtilizadorClasseList>(this.Item, "refUtilizadorClasse");
        }

        public override QuabeLor.Result Save()
        {
            return base.Save();
        }
    }
}
