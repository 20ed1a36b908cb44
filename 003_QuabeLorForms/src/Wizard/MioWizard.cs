/*
 * Hosts the caller-filled Pages list inside its own area and shows one page at a time, tracked by
 * _Index, above a bottom bar of Back, Next and Cancel. OnLoad docks and hides every page, then
 * shows the first. Next and NextTo call the page hooks in a fixed order, and every move ends in
 * Mostrar, which swaps visibility and refreshes the header and buttons. Closing, on the last page
 * or through Cancel, sets the DialogResult of the form that holds the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// Assistente: mostra as páginas (Pages) uma a uma, com os botões Anterior, Seguinte e Cancelar.
    /// Seguinte na página final (IsFinishPage) fecha o formulário com OK; Cancelar fecha-o com Cancel.
    /// </summary>
    public class MioWizard : UserControl
    {
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();
        private readonly Button btnCancel = new Button();
        /// <summary>
        /// -1 means no page has been shown yet, so Page returns null and OnLoad takes it as the cue
        /// to show page 0.
        /// </summary>
        private int _Index = -1;

        public MioWizard()
        {
            Pages = new List<MioWizardPage>();
            ButtonBack = new Button();
            ButtonNext = new Button();
            ButtonBack.Text = "< " + Strings.CalteviaResources.Anterior;
            ButtonNext.Text = Strings.MioResources.Seguinte + " >";
            btnCancel.Text = Strings.MioResources.Cancel;
            ButtonBack.Click += (s, e) => Back();
            ButtonNext.Click += (s, e) => Next();
            btnCancel.Click += (s, e) => Cancelar();
            // lado a lado, à direita, em baixo (as posições que os ecrãs dão aos botões ficam sem efeito)
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 36;
            // Right to left, so the first control added, Cancel, sits at the far right, with Next
            // and then Back to its left.
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            ButtonBack.AutoSize = ButtonNext.AutoSize = btnCancel.AutoSize = true;
            panelButtons.Controls.AddRange(new Control[] { btnCancel, ButtonNext, ButtonBack });
            Controls.Add(panelButtons);
            CanBack = true;
            CancelEnabled = true;
        }

        public List<MioWizardPage> Pages { get; private set; }
        public MioWizardHeader CommonHeader { get; set; }
        public bool PageTitleAsDescription { get; set; }
        public string FecharName { get; set; }
        public bool CanBack { get; set; }
        public Button ButtonBack { get; private set; }
        public Button ButtonNext { get; private set; }

        /// <summary>Seguinte activo; a página que se mostra tem-no assim (o botão mudado à parte só vale até lá).</summary>
        public bool NextEnabled { get { return ButtonNext.Enabled; } set { _NextEnabled = ButtonNext.Enabled = value; } }
        /// <summary>
        /// Changed only through NextEnabled. It starts true, so pages show Next enabled unless told
        /// otherwise.
        /// </summary>
        private bool _NextEnabled = true;
        public bool BackEnabled { get { return ButtonBack.Enabled; } set { ButtonBack.Enabled = value; } }
        public bool BackVisible { get { return ButtonBack.Visible; } set { ButtonBack.Visible = value; } }
        public bool CancelEnabled { get { return btnCancel.Enabled; } set { btnCancel.Enabled = value; } }
        public Point BackButtonLocation { get { return ButtonBack.Location; } set { ButtonBack.Location = value; } }
        public Point ForwardButtonLocation { get { return ButtonNext.Location; } set { ButtonNext.Location = value; } }
        public Point CancelButtonLocation { get { return btnCancel.Location; } set { btnCancel.Location = value; } }

        /// <summary>A página mostrada.</summary>
        public MioWizardPage Page { get { return _Index < 0 || _Index >= Pages.Count ? null : Pages[_Index]; } }

        /// <summary>Antes de fechar por Cancelar; Cancel = true mantém o assistente aberto.</summary>
        public event CancelEventHandler CloseFromCancel;

        protected override void OnLoad(EventArgs e)
        {
            foreach (var p in Pages)
            {
                p.Dock = DockStyle.Fill;
                p.Visible = false;
                if (!Controls.Contains(p))
                    Controls.Add(p);
                // BringToFront puts each page ahead of the button bar in z-order. WinForms docks
                // from the back, so the bar takes its bottom strip first and Fill gets the rest.
                p.BringToFront();
            }
            base.OnLoad(e);
            // This runs only when nothing is shown yet, so a page already shown through
            // NextTo(page, false) before load is kept.
            if (Pages.Count > 0 && _Index < 0)
                Mostrar(0);
        }

        public void Next()
        {
            var actual = Page;
            // A page can refuse to be left by returning false from OnCloseFromNext, and then
            // nothing else happens.
            if (actual != null && !actual.OnCloseFromNext())
                return;
            // Closes with OK on a page flagged as final or on the last one. For example, with
            // three pages, Next on index 1 shows index 2 and Next on index 2 closes.
            if (actual != null && (actual.IsFinishPage || _Index == Pages.Count - 1))
            {
                Fechar(DialogResult.OK);
                return;
            }
            // The order is the old page's OnShowFromBeforeNext, then the switch, then the new
            // page's OnShowFromNext.
            if (actual != null)
                actual.OnShowFromBeforeNext();
            Mostrar(_Index + 1);
            Page.OnShowFromNext();
        }

        public void NextTo(MioWizardPage page)
        {
            var actual = Page;
            if (actual != null && !actual.OnCloseFromNext())
                return;
            if (actual != null)
                actual.OnShowFromBeforeNext();
            // Same hooks as Next, but to any page and without the final-page check, so this never
            // closes the form.
            Mostrar(Pages.IndexOf(page));
            page.OnShowFromNext();
        }

        /// <summary>
        /// Vai para a página; sem eventos, só a mostra (para usar dentro dos eventos das páginas).
        /// </summary>
        public void NextTo(MioWizardPage page, bool eventos)
        {
            if (eventos)
                NextTo(page);
            else
                Mostrar(Pages.IndexOf(page));
        }

        public void BackTo(MioWizardPage page, bool eventos)
        {
            if (eventos)
                BackTo(page);
            else
                Mostrar(Pages.IndexOf(page));
        }

        public void Back()
        {
            // Does nothing on the first page. Unlike Next, the current page gets no hook; only the
            // target gets OnShowFromBack.
            if (_Index > 0)
                BackTo(Pages[_Index - 1]);
        }

        public void BackTo(MioWizardPage page)
        {
            Mostrar(Pages.IndexOf(page));
            page.OnShowFromBack();
        }

        private void Mostrar(int index)
        {
            // Hides the old page before _Index changes, because Page reads _Index.
            if (Page != null)
                Page.Visible = false;
            _Index = index;
            var p = Page;
            p.Visible = true;
            if (CommonHeader != null)
            {
                if (PageTitleAsDescription)
                    CommonHeader.Description = p.Title;
                else
                    CommonHeader.Title = p.Title;
            }
            // Back is recomputed on every switch, so setting BackEnabled directly lasts only until
            // the next page is shown.
            ButtonBack.Enabled = CanBack && _Index > 0;
            ButtonNext.Enabled = _NextEnabled;
            // A final page shows FecharName when it is set. Otherwise, and on every other page,
            // the text returns to Seguinte >.
            ButtonNext.Text = p.IsFinishPage && !string.IsNullOrEmpty(FecharName) ? FecharName : Strings.MioResources.Seguinte + " >";
        }

        private void Cancelar()
        {
            // Cancel starts false, so only a CloseFromCancel handler that sets it true keeps the
            // wizard open.
            var e = new CancelEventArgs();
            if (CloseFromCancel != null)
                CloseFromCancel(this, e);
            if (!e.Cancel)
                Fechar(DialogResult.Cancel);
        }

        private void Fechar(DialogResult result)
        {
            var f = FindForm();
            // Without a containing form there is nothing to close, and the result is dropped.
            if (f == null)
                return;
            f.DialogResult = result;
            f.Close();
        }
    }
}
