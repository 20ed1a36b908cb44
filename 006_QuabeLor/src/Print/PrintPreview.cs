using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuabeLor.Print
{
    /// <summary>
    /// Janela de pré-visualização: mostra as páginas do documento, com impressão, zoom e páginas.
    /// </summary>
    public class PrintPreview : PrintPreviewDialog
    {
        public PrintPreview(PrintDocument pd, ReportSettings settings)
        {
            Document = pd;
            WindowState = FormWindowState.Maximized;
            UseAntiAlias = true;
            if (settings != null && !string.IsNullOrEmpty(settings.Title))
                Text = settings.Title;
            else if (!string.IsNullOrEmpty(pd.DocumentName))
                Text = pd.DocumentName;
            if (settings != null && settings.FormIcon != null)
                Icon = settings.FormIcon;
        }

        /// <summary>
        /// Com settings.Preview mostra o documento na janela; sem ele imprime logo na impressora das settings.
        /// </summary>
        public static void Run(PrintDocument pd, ReportSettings settings)
        {
            if (settings != null && settings.Preview)
            {
                using (PrintPreview f = new PrintPreview(pd, settings))
                    f.ShowDialog();
            }
            else
                pd.Print();
        }
    }
}
