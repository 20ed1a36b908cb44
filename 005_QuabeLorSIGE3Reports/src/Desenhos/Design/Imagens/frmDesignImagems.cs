using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Imagens
{
    /// <summary>
    /// As imagens do desenho de um relatório (ucDesignImagems numa janela), como frmEspacamentos.
    /// </summary>
    public class frmDesignImagems : QuabeLor.Forms.FormMioBase
    {
        private ucDesignImagems ucDesignImagems1;

        public frmDesignImagems()
        {
            ucDesignImagems1 = new ucDesignImagems { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(524, 369);
            Controls.Add(ucDesignImagems1);
            Text = QuabeLor.Strings.MioResources.Imagens;
        }

        /// <summary>
        /// Mostra as imagens dos desenhos dl do relatório r.
        /// </summary>
        public static void Run(Relatorio r, DesenhoList dl)
        {
            frmDesignImagems form = new frmDesignImagems();
            form.ucDesignImagems1.Relatorio = r;
            form.ucDesignImagems1.FilterByDesenhoList(dl);
            form.ucDesignImagems1.Init(form, null);
            form.ucDesignImagems1.OnOk += new QuabeLor.Forms.Event(form.Close);
            form.ShowDialog();
        }
    }
}
