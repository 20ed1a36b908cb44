using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Relatorios.FilterForm;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao
{
    /// <summary>
    /// As formatações dos campos do filtro de um relatório (ucDesignFormatacoes numa janela), como frmDesignLinhas.
    /// </summary>
    public class frmDesignFormatacoes : QuabeLor.Forms.FormMioBase
    {
        private ucDesignFormatacoes ucDesignFormatacoes1;

        public frmDesignFormatacoes()
        {
            ucDesignFormatacoes1 = new ucDesignFormatacoes { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(524, 369);
            Controls.Add(ucDesignFormatacoes1);
            Text = QuabeLor.Strings.MioResources.Formatacao;
        }

        /// <summary>
        /// Mostra as formatações do relatório r (os parâmetros do filtro não mudam a lista).
        /// </summary>
        public static void Run(Relatorio r, FiltrosParametrosList param)
        {
            frmDesignFormatacoes form = new frmDesignFormatacoes();
            form.ucDesignFormatacoes1.Relatorio = r;
            form.ucDesignFormatacoes1.Init(form, null);
            if (r != null)
                form.ucDesignFormatacoes1.FilterByRelatorio(r);
            form.ucDesignFormatacoes1.OnOk += new QuabeLor.Forms.Event(form.Close);
            form.ShowDialog();
        }
    }
}
