/*
 * Lists menus in one column headed by the Menu resource, with deletion switched off. ShowAll opens
 * the list over a MenuList and returns how the dialog closed.
 */
using System.Windows.Forms;
using QuabeLor.Business.Menus;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// Os menus; Novo e Editar abrem o menu (ivMenu).
    /// </summary>
    public class lvMenu : ListViewer
    {
        public lvMenu()
        {
            SetViewerType<ivMenu>();
            Title = MioResources.Menus;
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            // The base binding runs first. The column is then added and reads each item's
            // DisplayName property.
            base.DataBind();
            AddColumn("DisplayName", MioResources.Menu, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvMenu, MenuList>();
        }
    }
}
