using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    /// <summary>
    /// Até quando o serviço da biometria já trocou dados com o terminal: registos de acessos lidos, utilizadores
    /// refrescados e transferidos, feriados enviados.
    /// </summary>
    public class lvInfoLog : ListViewer
    {
        public lvInfoLog()
        {
            Name = "lvInfoLog";
            Icon = Resources.AssistenteEscaloes;
            Title = MioResources.ListaLogs;
            HideAll();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("LogAcessoUPD", "Log Pull", 25);
            AddColumn("RefreshutilizadoresUPD", MioResources.Utilizadores, 25);
            AddColumn("UtilizadorTransferUPD", MioResources.ListaTransferencias, 25);
            AddColumn("FeriadoUPD", MioResources.Feriados, 25);
        }

        public static DialogResult ShowByTerminal(BTerminal terminal)
        {
            return Show<lvInfoLog, BTerminal>(BActualizarList.SelectByTerminal, terminal, terminal, terminal.Nome);
        }
    }
}
