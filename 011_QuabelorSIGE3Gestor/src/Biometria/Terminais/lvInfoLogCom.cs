/*
 * Shows one terminal's connection log. ShowByTerminal loads the rows with
 * BLogTerminalList.GetByTerminal and opens this viewer captioned with the terminal's Nome.
 * DataBind adds the date, online and error columns.
 */
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    /// <summary>
    /// As mudanças de estado da ligação ao terminal (ligado/desligado, com o erro), as mais recentes primeiro.
    /// </summary>
    public class lvInfoLogCom : ListViewer
    {
        public lvInfoLogCom()
        {
            Name = "lvInfoLogCom";
            Icon = Resources.AssistenteEscaloes;
            Title = MioResources.ListaComunicacao;
            HideAll();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Widths 25, 15 and 60 add up to 100, leaving most of the row for the error text.
            AddColumn("UPD", MioResources.Data, 25);
            AddColumn("Online", MioResources.Ligado, 15);
            AddColumn("Erro", MioResources.Erro, 60);
        }

        public static DialogResult ShowByTerminal(BTerminal terminal)
        {
            return Show<lvInfoLogCom, BTerminal>(BLogTerminalList.GetByTerminal, terminal, terminal, terminal.Nome);
        }
    }
}
