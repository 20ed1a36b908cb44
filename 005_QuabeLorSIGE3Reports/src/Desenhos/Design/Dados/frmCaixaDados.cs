/*
 * Opens a modal list of data boxes in the requested view types, optionally limited to a report's
 * drawings and filter parameters, and closes it when the embedded list raises OnOk.
 */
using System.Windows.Forms;

using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios;

using QuabeLor.Data;
using QuabeLor.Data.Sige3;

using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Forms.Common;

using QuabeLor.Relatorios.FilterForm;

using QuabeLor.SIGE3.Reports.Desenhos.Design.Dados;
using QuabeLor.Strings;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    public partial class frmCaixaDados : FormMioBase
    {
        public frmCaixaDados()
        {
            this.InitializeComponent();

            this.Text = MioResources.Caixas_de_dados;
        }

        /// <summary>
        /// Runs the list with no report, drawing filter or parameters; Init receives this form, and
        /// OnOk is hooked so confirming in the list closes the dialog.
        /// </summary>
        public static void Run(params ViewTypes[] viewType)
        {
            frmCaixaDados form = new frmCaixaDados();
            form.ucCaixaDados1.SetViewType(viewType);
            form.ucCaixaDados1.Init(form, null);
            form.ucCaixaDados1.OnOk += new Event(form.OnOk);
            form.ShowDialog();
        }

        /// <summary>
        /// Sets the report, the drawing filter and the filter parameters on the list before Init,
        /// then proceeds like the other overload.
        /// </summary>
        public static void Run(Relatorio r, DesenhoList dl, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList param, params ViewTypes[] viewType)
        {
            frmCaixaDados form = new frmCaixaDados();
            form.ucCaixaDados1.SetViewType(viewType);
            form.ucCaixaDados1.Relatorio = r;
            form.ucCaixaDados1.FilterByDesenhoList(dl);
            form.ucCaixaDados1.SetFiltros(param);
            form.ucCaixaDados1.Init(form, null);
            form.ucCaixaDados1.OnOk += new Event(form.OnOk);
            form.ShowDialog();
        }

        private void OnOk()
        {
            this.Close();
        }       
    }
}
