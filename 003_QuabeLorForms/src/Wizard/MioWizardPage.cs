using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// Página de um MioWizard. Os eventos avisam quando se chega à página (por Seguinte ou Anterior)
    /// e quando se sai dela por Seguinte (CloseFromNext pode impedir a saída; ShowFromBeforeNext vem depois,
    /// antes de se mostrar a página seguinte).
    /// </summary>
    public class MioWizardPage : Panel
    {
        public string Title { get; set; }

        /// <summary>Na última página, Seguinte fecha o assistente.</summary>
        public bool IsFinishPage { get; set; }

        public event EventHandler ShowFromBeforeNext;
        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;
        public event PageEventHandler CloseFromNext;

        internal void OnShowFromBeforeNext() { if (ShowFromBeforeNext != null) ShowFromBeforeNext(this, EventArgs.Empty); }
        internal void OnShowFromNext() { if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty); }
        internal void OnShowFromBack() { if (ShowFromBack != null) ShowFromBack(this, EventArgs.Empty); }

        internal bool OnCloseFromNext()
        {
            var e = new PageEventArgs(this);
            if (CloseFromNext != null)
                CloseFromNext(this, e);
            return !e.Cancel;
        }
    }
}
