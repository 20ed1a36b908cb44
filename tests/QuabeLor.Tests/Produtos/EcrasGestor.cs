using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// Opens a Gestor menu entry as its menu does and answers the windows it opens: a list's rows are read, then each
    /// new window (list, message box) is closed as the operator's Close or OK does.
    /// </summary>
    internal static class EcrasGestor
    {
        /// <summary>The first control of type T inside c.</summary>
        public static T Procurar<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                var t = x as T ?? Procurar<T>(x);
                if (t != null)
                    return t;
            }
            return null;
        }

        /// <summary>Runs acao; each window it opens is shown to ver, then closed.</summary>
        public static void Responder(Action acao, Action<Form> ver = null)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var abertas = Application.OpenForms.Cast<Form>().ToList();
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !abertas.Contains(f)).ToList())
                {
                    abertas.Add(f);
                    if (ver != null)
                        ver(f);
                    f.Close();
                }
            };
            t.Start();
            try { acao(); }
            finally { t.Dispose(); }
        }

        /// <summary>The rows of the list T that the menu entry abrir shows.</summary>
        public static List<object> Listar<T>(Action abrir) where T : ListViewer
        {
            List<object> linhas = null;
            Responder(abrir, f =>
            {
                var lv = Procurar<T>(f);
                if (lv != null && linhas == null)
                    linhas = lv.List.Cast<object>().ToList();
            });
            return linhas;
        }
    }
}
