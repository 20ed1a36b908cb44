using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Caixas de mensagem dos ecrãs.
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Mostra a mensagem com o ícone do tipo e os botões pedidos; devolve o botão escolhido.
        /// Com topMost a caixa fica à frente de todas as janelas.
        /// </summary>
        public static DialogResult Go(MsgTipo tipo, string msg, MsgBots bots = MsgBots.Ok, bool topMost = false)
        {
            MessageBoxButtons b;
            MessageBoxDefaultButton d = (bots & MsgBots.NoDef) != 0 ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            if ((bots & MsgBots.NoDef) != 0) bots |= MsgBots.No;
            if ((bots & MsgBots.Yes) != 0 && (bots & MsgBots.No) != 0)
                b = (bots & MsgBots.Cancel) != 0 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo;
            else
                b = (bots & MsgBots.Cancel) != 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            if ((bots & MsgBots.Abort) != 0) b = MessageBoxButtons.AbortRetryIgnore;
            MessageBoxIcon i;
            switch (tipo)
            {
                case MsgTipo.Erro: i = MessageBoxIcon.Error; break;
                case MsgTipo.Aviso: i = MessageBoxIcon.Warning; break;
                case MsgTipo.Question: i = MessageBoxIcon.Question; break;
                default: i = MessageBoxIcon.Information; break;
            }
            if (topMost)
                using (var f = new Form { TopMost = true })
                    return MessageBox.Show(f, msg, Application.ProductName, b, i, d);
            return MessageBox.Show(msg, Application.ProductName, b, i, d);
        }

        /// <summary>
        /// Caixa sem botões que não prende o ecrã (quem chama faz Show e Close); com segundos &gt; 0 fecha-se sozinha.
        /// </summary>
        public static Form GoNoModal(MsgTipo tipo, string msg, int segundos)
        {
            Form f = new Form { Text = Application.ProductName, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false,
                StartPosition = FormStartPosition.CenterScreen, Width = 360, Height = 120, TopMost = true };
            f.Controls.Add(new Label { Text = msg, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            if (segundos > 0)
            {
                Timer t = new Timer { Interval = segundos * 1000 };
                t.Tick += (s, e) => { t.Dispose(); f.Close(); };
                f.Shown += (s, e) => t.Start();
            }
            return f;
        }

        public static DialogResult GoPOS(MsgTipo tipo, string msg, MsgBots bots = MsgBots.Ok)
        {
            return Go(tipo, msg, bots, true);
        }

        /// <summary>
        /// Mostra o erro; devolve false (o comando que o devolve não teve efeito).
        /// </summary>
        public static bool ShowError(string msg)
        {
            Go(MsgTipo.Erro, msg);
            return false;
        }

        public static void ShowError(Result r)
        {
            Go(MsgTipo.Erro, r.Message);
        }

        public static void ShowError(Exception ex)
        {
            Go(MsgTipo.Erro, ex.Message);
        }

        /// <summary>
        /// Mostra msg seguida do erro do objecto (entidade ou resultado).
        /// </summary>
        public static void ShowError(string msg, object obj)
        {
            string erro = obj is IDBEntityBase ? (obj as IDBEntityBase).ErrorMsg() : obj is Result ? (obj as Result).Message : Convert.ToString(obj);
            Go(MsgTipo.Erro, string.IsNullOrEmpty(erro) ? msg : msg + Environment.NewLine + erro);
        }

        public static void ShowInfo(string msg)
        {
            Go(MsgTipo.Informacao, msg);
        }

        public static void ShowWarning(string msg)
        {
            Go(MsgTipo.Aviso, msg);
        }

        public static bool AskYesOrNo(string msg)
        {
            return Go(MsgTipo.Question, msg, MsgBots.Yes | MsgBots.No) == DialogResult.Yes;
        }

        public static bool Continue(string msg)
        {
            return AskYesOrNo(msg + Environment.NewLine + MioResources.DesejaContinuar);
        }

        public static bool ContinueExtended(string msg)
        {
            return Continue(msg);
        }
    }
}
