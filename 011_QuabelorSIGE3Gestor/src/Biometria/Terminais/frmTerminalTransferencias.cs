/*
 * Lists one terminal's transfer records. Run fetches them with BTerminalTransferList.GetByTerminal
 * through ListViewer.Show, passing the terminal and using its Nome as the caption. DataBind adds
 * the columns and draws the status as an icon picked by GetImagemTransferencia.
 */
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    /// <summary>
    /// As operações pedidas para um terminal (utilizadores, acessos, reset, relés, ...), as mais recentes primeiro,
    /// com o estado da transferência e a resposta do serviço.
    /// </summary>
    public class frmTerminalTransferencias : ListViewer
    {
        public frmTerminalTransferencias()
        {
            Name = "frmTerminalTransferencias";
            Icon = Resources.AgendaAssistente;
            Title = MioResources.ListaTransferencias;
            HideAll();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Column widths 20, 20, 10, 20 and 30 add up to 100.
            AddColumn("data", MioResources.Data, 20);
            AddColumn("Tipo", MioResources.Tipo, 20);
            AddImageColumn<BioTransferStatus>("Transferido", MioResources.Estado, 10, GetImagemTransferencia);
            AddColumn("df", MioResources.UltimoTempo, 20);
            AddColumn("Info", MioResources.Obs, 30);
        }

        System.Drawing.Image GetImagemTransferencia(BioTransferStatus c)
        {
            // Only Ok and Ignore get their own icons; any other BioTransferStatus value falls
            // through to the Cancel icon, all at size 16.
            if (c == BioTransferStatus.Ok)
                return BitmapCache.GetBitmap(Resources.Ok, 16);
            if (c == BioTransferStatus.Ignore)
                return BitmapCache.GetBitmap(Resources.icon_ignore, 16);
            return BitmapCache.GetBitmap(Resources.Cancel, 16);
        }

        public static DialogResult Run(BTerminal terminal)
        {
            // The generic arguments name the viewer to open and the type of object the loader
            // takes.
            return Show<frmTerminalTransferencias, BTerminal>(BTerminalTransferList.GetByTerminal, terminal, terminal, terminal.Nome);
        }
    }
}
