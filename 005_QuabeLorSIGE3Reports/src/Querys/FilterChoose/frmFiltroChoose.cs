/*
 * Shows a modal window that hosts ucFiltroChoose, restricted to the given view types, and returns
 * the filter that the control reports as selected, or null if the dialog does not end with OK.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Querys.FilterChoose
{
    /// <summary>
    /// Janela para escolher um filtro (a consulta acrescenta-o ao seu texto).
    /// </summary>
    public class frmFiltroChoose : FormMioBase
    {
        private ucFiltroChoose ucFiltroChoose1;

        public frmFiltroChoose()
        {
            this.ucFiltroChoose1 = new ucFiltroChoose();
            this.ucFiltroChoose1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(400, 369);
            this.Controls.Add(this.ucFiltroChoose1);
            this.Text = MioResources.Filtro;
        }

        /// <summary>
        /// O filtro escolhido, ou null quando o operador cancela.
        /// </summary>
        public static Filtro Run(params ListBase.ViewTypes[] viewType)
        {
            frmFiltroChoose frm = new frmFiltroChoose();
            // With no arguments, params passes an empty array, not null.
            frm.ucFiltroChoose1.SetViewType(viewType);
            frm.ucFiltroChoose1.Init(frm, null);
            // When the control raises OnOk, the handler below closes the window, which ends
            // ShowDialog.
            frm.ucFiltroChoose1.OnOk += new Event(frm.OnOk);
            if (frm.ShowDialog() != DialogResult.OK)
                return null;
            return frm.ucFiltroChoose1.FiltroSelected;
        }

        void OnOk()
        {
            Close();
        }
    }
}
