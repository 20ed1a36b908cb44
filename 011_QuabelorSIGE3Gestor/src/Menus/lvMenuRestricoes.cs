using System.ComponentModel;
using QuabeLor.Business.Menus;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// As excepções à restrição de pré-venda de um menu (MenuID), no separador do ivMenu.
    /// </summary>
    public class lvMenuRestricoes : ListViewer
    {
        public lvMenuRestricoes()
        {
            SetViewerType<ivMenuRestricoes>();
            Title = Strings.MioResources.RestricoesPreVenda;
        }

        /// <summary>
        /// O menu cujas excepções a lista mostra; os registos novos ficam deste menu.
        /// </summary>
        [DefaultValue(0L)]
        public long MenuID { get; set; }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Tipo", Strings.MioResources.Tipo, 30);
            AddColumn("Nome", Strings.MioResources.Nome, 70);
        }

        public override IDBEntityBase CreateItem()
        {
            return new MenuRestricoes(Sige3.Business.Sige3AppBase.Database) { refMenu = MenuID };
        }
    }
}
