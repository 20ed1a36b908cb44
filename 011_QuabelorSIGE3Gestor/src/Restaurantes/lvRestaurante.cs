/*
 * Lists Restaurante records in the ListViewer frame with a single Nome column and uses
 * ivRestaurante to edit an entry. Two dialog commands open the Postos and Salas of the selected
 * restaurant through the ShowByRestaurante methods of their list viewers. ShowAll opens this list
 * over a RestauranteList.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Restaurantes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;

#endregion

namespace QuabeLor.SIGE3.Gestor.Restaurantes
{
    public class lvRestaurante : ListViewer
    {
        #region Constructors

        public lvRestaurante()
        {
            InitializeComponent();

            // Registers ivRestaurante as the editor that the base list opens for a row.
            SetViewerType<ivRestaurante>();

            Title = MioResources.Restaurantes;

            // Each command pairs a caption, an icon, a handler that receives a Restaurante, and a
            // security action name. The Postos command uses the PostosAplicacoes action, not the
            // restaurant action set in the item viewers.
            AddDialogCommand<Restaurante>(MioResources.Postos, Resources.Properties.Resources.icon_computador, lvRestaurantePosto.ShowByRestaurante, Securities.Sistema.Rede.PostosAplicacoes.ActionName, "");
            // The Salas command is guarded by the PostosHardware action name.
            AddDialogCommand<Restaurante>(MioResources.Salas, Resources.Properties.Resources.Salas, lvRestauranteSala.ShowByRestaurante, Securities.Sistema.Rede.PostosHardware.ActionName, "");
        }

        #endregion

        #region PublicMethods

        protected override void DataBind()
        {
            base.DataBind();

            // The column is bound by property name with a width of 100, and it is added after the
            // base binding has run.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        #endregion

        #region publicStatic Method

        public static DialogResult ShowAll()
        {
            // The type arguments choose this viewer and RestauranteList as the data source, and
            // the dialog result is passed back to the caller.
            return ListViewer.ShowAll<lvRestaurante, RestauranteList>();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer assigns this container but adds no controls to it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
