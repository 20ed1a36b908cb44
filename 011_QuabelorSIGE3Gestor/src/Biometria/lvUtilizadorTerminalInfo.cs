/*
 * Lists, for one user, a row per terminal. ShowByUtilizador loads the rows with
 * BUtilizadorTerminalInfoList.SelectByUtilizador and captions the window with the fixed Terminais
 * text rather than the user's name.
 */
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria
{
    /// <summary>
    /// O estado do utilizador em cada terminal biométrico (só leitura).
    /// </summary>
    public class lvUtilizadorTerminalInfo : ListViewer
    {
        public lvUtilizadorTerminalInfo()
        {
            Title = MioResources.Terminais;
            // With both flags off, the viewer offers no way to add or edit rows.
            CanNew = false;
            CanEdit = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Widths 30, 15, 20 and 35 add up to 100.
            AddColumn("TerminalNome", MioResources.Terminal, 30);
            AddColumn("Enviado", MioResources.Transferido, 15);
            AddColumn("UPD", MioResources.Data, 20);
            AddColumn("Obs", MioResources.Informacao, 35);
        }

        public static DialogResult ShowByUtilizador(Utilizador user)
        {
            return Show<lvUtilizadorTerminalInfo, Utilizador>(p => BUtilizadorTerminalInfoList.SelectByUtilizador(p), user, user, MioResources.Terminais);
        }
    }
}
