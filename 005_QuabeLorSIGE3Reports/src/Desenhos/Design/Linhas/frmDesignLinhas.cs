using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Linhas
{
    /// <summary>
    /// As linhas do desenho de um relatório (ucDesignLinhas numa janela), como frmEspacamentos.
    /// </summary>
    public class frmDesignLinhas : QuabeLor.Forms.FormMioBase
    {
        private ucDesignLinhas ucDesignLinhas1;

        public frmDesignLinhas()
        {
            ucDesignLinhas1 = new ucDesignLinhas { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(524, 369);
            Controls.Add(ucDesignLinhas1);
            Text = QuabeLor.Strings.MioResources.Linhas;
        }

        /// <summary>
        /// Mostra as linhas dos desenhos dl do relatório r.
        /// </summary>
        public static void Run(Relatorio r, DesenhoList dl)
        {
            frmDesignLinhas form = new frmDesignLinhas();
            form.ucDesignLinhas1.Relatorio = r;
            form.ucDesignLinhas1.FilterByDesenhoList(dl);
            form.ucDesignLinhas1.Init(form, null);
            form.ucDesignLinhas1.OnOk += new QuabeLor.Forms.Event(form.Close);
            form.ShowDialog();
        }
    }
}
