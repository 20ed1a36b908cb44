using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Base
{
    /// <summary>
    /// Os filtros do relatório (ReportFilters) numa janela, para escolher os valores com que o desenhador o pré-visualiza.
    /// </summary>
    public class frmFilterDesign : FormBase
    {
        private readonly Panel pnlFilters = new Panel { Dock = DockStyle.Fill };
        private ReportFilters _filtros;

        public frmFilterDesign()
        {
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            MioBotao botOk = new MioBotao { Text = MioResources.Ok, DialogResult = DialogResult.OK, Tipo = MioBotao.Tipos.Ok };
            MioBotao botCancel = new MioBotao { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Tipo = MioBotao.Tipos.Cancel, Dock = DockStyle.Right };
            botOk.Dock = DockStyle.Right;
            botoes.Controls.AddRange(new Control[] { botOk, botCancel });
            ClientSize = new System.Drawing.Size(520, 400);
            Controls.AddRange(new Control[] { pnlFilters, botoes });
            AcceptButton = botOk;
            CancelButton = botCancel;
            Text = MioResources.Filtros;
        }

        /// <summary>
        /// Os filtros escolhidos para o relatório r, ou null se se cancelar.
        /// </summary>
        public static ReportFilters Run(Relatorio r)
        {
            frmFilterDesign form = new frmFilterDesign();
            form._filtros = new ReportFilters(form.pnlFilters, r, null);
            return form.ShowDialog() == DialogResult.OK ? form._filtros : null;
        }
    }
}
