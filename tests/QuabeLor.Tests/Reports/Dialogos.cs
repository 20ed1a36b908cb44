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
        /// <summary>
        /// Answers OK to the print dialog (PrintDialog, Mono's own window) that the code under test opens.
        /// </summary>
        public static Timer ImpressoraOk()
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var ok = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Print").SelectMany(Todos)
                    .OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                if (ok == null) return;
                t.Stop();
                ok.PerformClick();
            };
            t.Start();
            return t;
        }

        static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x))
                    yield return y;
            }
        }
    }
}
