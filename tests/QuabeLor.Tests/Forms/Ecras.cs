using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuabeLor.Tests.Forms
{
    /// <summary>
    /// Answers the modal screens that a program's entry opens, as an operator would: each step waits for an open
    /// window holding a control of its type, then acts on that control (fills it, clicks, closes). A step that opens
    /// another modal window does so with BeginInvoke, so the next step can answer it.
    /// </summary>
    internal static class Ecras
    {
        internal class Passo
        {
            internal Type Tipo;
            internal Action<Control> Acao;
        }

        public static Passo Em<C>(Action<C> acao) where C : Control
        {
            return new Passo { Tipo = typeof(C), Acao = c => acao((C)c) };
        }

        /// <summary>Runs entry and answers its windows with the steps in turn; fails if a step is not reached.</summary>
        public static void Correr(Action entrada, params Passo[] passos)
        {
            var fila = new Queue<Passo>(passos);
            Exception erro = null;
            bool ocupado = false;
            Form vista = null;
            var desde = DateTime.Now;
            var fim = DateTime.Now.AddSeconds(60);
            using (var t = new Timer { Interval = 150 })
            {
                t.Tick += (s, e) =>
                {
                    if (ocupado)
                        return;
                    ocupado = true;
                    try
                    {
                        var janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                        if (janela == null)
                            return;
                        // A window acts once it has been the newest for a while (a closed one's caller has run on).
                        if (janela != vista)
                        {
                            vista = janela;
                            desde = DateTime.Now;
                        }
                        if (DateTime.Now < desde.AddMilliseconds(400))
                            return;
                        if (fila.Count == 0 && fim > DateTime.Now.AddSeconds(3))
                            fim = DateTime.Now.AddSeconds(3);
                        if (DateTime.Now > fim)
                        {
                            erro = erro ?? new Exception("window not answered: " + janela.Text);
                            janela.Close();
                            return;
                        }
                        if (fila.Count == 0)
                            return;
                        var c = Achar(janela, fila.Peek().Tipo);
                        if (c != null)
                            fila.Dequeue().Acao(c);
                    }
                    catch (Exception ex)
                    {
                        erro = erro ?? ex;
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToList())
                            f.Close();
                    }
                    finally
                    {
                        ocupado = false;
                    }
                };
                t.Start();
                entrada();
            }
            if (erro != null)
                throw erro;
            if (fila.Count > 0)
                throw new Exception("step not reached: " + fila.Peek().Tipo.Name);
        }

        public static Control Achar(Control c, Type tipo)
        {
            if (tipo.IsInstanceOfType(c))
                return c;
            foreach (Control x in c.Controls)
            {
                var r = Achar(x, tipo);
                if (r != null)
                    return r;
            }
            return null;
        }

        public static T Campo<T>(object o, string nome)
        {
            var t = o.GetType();
            System.Reflection.FieldInfo f = null;
            for (; f == null && t != null; t = t.BaseType)
                f = t.GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            return (T)f.GetValue(o);
        }

        /// <summary>Runs a in the Gestor's culture (the .config's Language, pt-PT), in which its screens read what is typed.</summary>
        public static void EmPtPT(Action a)
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            var culturaUI = System.Threading.Thread.CurrentThread.CurrentUICulture;
            typeof(QuabeLor.Applications.MioApplicationBase).GetMethod("DefinirLingua", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { "pt-PT" });
            try { a(); }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = culturaUI;
            }
        }

        /// <summary>Closes the window of c with the given result.</summary>
        public static void Fechar(Control c, DialogResult r = DialogResult.Cancel)
        {
            c.FindForm().DialogResult = r;
        }

        /// <summary>Clicks later, from the window's own loop (for a click that opens another modal window).</summary>
        public static void Clicar(Control c, Action clique)
        {
            c.BeginInvoke(clique);
        }
    }
}
