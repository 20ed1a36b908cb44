using System;
using System.Linq;
using System.Windows.Forms;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// Answers a modal dialog that the code under test opens: once a form of type T shows, the action runs on it
    /// (from the dialog's own message loop).
    /// </summary>
    static class Dialogos
    {
        public static Timer Quando<T>(Action<T> accao) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                accao(f);
            };
            t.Start();
            return t;
        }

        public static void Clicar(Form f, string botao)
        {
            ((Button)f.Controls.Find(botao, true).Single()).PerformClick();
        }
    }
}
