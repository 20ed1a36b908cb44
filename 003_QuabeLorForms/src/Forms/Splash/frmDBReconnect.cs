using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.Forms.Splash
{
    /// <summary>
    /// Pergunta se volta a tentar ligar (à base de dados ou ao servidor): true para tentar de novo.
    /// </summary>
    public class frmDBReconnect : Form
    {
        public static bool Run()
        {
            return Run(MioResources.Erro);
        }

        public static bool Run(string msg)
        {
            return MsgBox.Go(MsgTipo.Question, msg, MsgBots.Yes | MsgBots.No) == DialogResult.Yes;
        }
    }
}
