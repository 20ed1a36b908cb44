using System.ComponentModel;
using QuabeLor.Business.Menus;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// Os descontos de pré-venda de um menu (MenuID), no separador do ivMenu.
    /// </summary>
    public class lvMenuDescontoPreVenda : ListViewer
    {
        public lvMenuDescontoPreVenda()
        {
            SetViewerType<ivMenuDescontoPreVenda>();
            Title = Strings.MioResources.DescontoPreVenda;
        }

        /// <summary>
        /// O menu cujos descontos a lista mostra; os registos novos ficam deste menu.
        /// </summary>
        [DefaultValue(0L)]
        public long MenuID { get; set; }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("TipoDescontoNome", Strings.MioResources.Tipo, 20);
            AddColumn("Valor", Strings.MioResources.Valor, 20);
            AddColumn("EscalaoNome", Strings.MioResources.Escalao, 30);
            AddColumn("ClasseNome", Strings.MioResources.Classe, 30);
        }

        public override IDBEntityBase CreateItem()
        {
            return new MenuDescontoPreVenda(Sige3.Business.Sige3AppBase.Database) { refMenu = MenuID };
        }

        /// <summary>
        /// Depois de gravado o menu: os descontos da lista passam a ser do menu com este ID.
        /// </summary>
        public void UpdateMenu(long menuID)
        {
            MenuID = menuID;
            if (List == null) return;
            foreach (MenuDescontoPreVenda d in List)
            {
                if (d.refMenu == menuID) continue;
                d.refMenu = menuID;
                d.Update();
            }
        }
    }
}
