/*
 * The list screen for copiers. Rows open in ivFotocopiadoras and show name and IP columns. A
 * Produtos command passes the selected Copier to lvFotocopiadoraProdutos.ShowByCopier. That
 * command's permission comes from the FotocopiadorasProdutos entry, not from the list's own entry.
 */
using QuabeLor.Business;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras.Produtos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras
{
    public class lvFotocopiadoras : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFotocopiadoras()
            : base()
        {
            InitializeComponent();

            this.SetViewerType<ivFotocopiadoras>();

            // The permission name comes from casting the security entry to secProfileAction and
            // reading ActionName. The last argument is an empty string.
            this.AddDialogCommand<Copier>(Strings.MioResources.Produtos, QuabeLor.Resources.Properties.Resources.produto, lvFotocopiadoraProdutos.ShowByCopier, ((QuabeLor.Data.Sige3.secProfileAction)Securities.Sistema.Rede.FotocopiadorasProdutos).ActionName, "");

            this.Title = Strings.MioResources.Fotocopiadoras;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The two column weights, 70 and 30, add up to 100, the same total as the single
            // column in the laundry lists.
            this.AddColumn("Nome", Strings.MioResources.Nome, 70);
            this.AddColumn("EnderecoIP", Strings.MioResources.EnderecoIP, 30);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // The shared generic helper opens the list over the whole CopierList.
            return ListViewer.ShowAll<lvFotocopiadoras, CopierList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
