/*
 * Shows the per-account rows of one month close, or of all closes, in a list viewer with no
 * create, edit or delete. The constructor hides those buttons and clears the matching flags.
 * DataBind lays out seven text columns. ShowByFecho fills the viewer through
 * FechoMesContaList.GetByFecho for a single close, while ShowAll loads the whole
 * FechoMesContaList.
 */
using QuabeLor.Business.FechoDeMes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.SIGE3.FechoDeMes;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.FechoDeMes
{
    public partial class lvFechoMesContas : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvFechoMesContas()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            // This is the same security action whose name lvFechosMes uses for its Detalhes
            // command.
            Action = Securities.Financeiro.FechoMesDetalhes;
            btnAcrescentar.Visible = false;
            btnAlterar.Visible = false;
            btnApagar.Visible = false;

            // Besides hiding the buttons, the base viewer's own flags for delete, edit and new are
            // cleared as well.
            CanDelete = false;
            CanEdit = false;
            CanNew = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each column binds to a preformatted *AsStr property of the row, and all seven use
            // width 16.
            AddColumn("ContaAsStr", MioResources.Conta, 16);
            AddColumn("DebitoMesAsStr", MioResources.DebitoMes, 16);
            AddColumn("CreditoMesAsStr", MioResources.CreditoMes, 16);
            AddColumn("SaldoMesAsStr", MioResources.SaldoMes, 16);
            AddColumn("AcumuladoDebitoAsStr", MioResources.DebitoAcumulado, 16);
            AddColumn("AcumuladoCreditoAsStr", MioResources.CreditoAcumulado, 16);
            AddColumn("TotalAcumuladoAsStr", MioResources.TotalAcumulado, 16);
        }

        #region inicializadores
        public static DialogResult ShowByFecho(FechoMes fecho)
        {
            // A null close gives an empty title instead of dereferencing null; otherwise the title
            // is the close's Nome, then " - ", then the Detalhes text.
            string winTitle = fecho == null ? "" : fecho.Nome + " - " + MioResources.Detalhes;
            // The loader lambda receives a FechoMes and fetches its account rows; the same fecho
            // fills both of the following arguments of the base Show.
            return Show<lvFechoMesContas, FechoMes>(p => FechoMesContaList.GetByFecho(p), fecho, fecho, winTitle);
        }
        public static DialogResult ShowAll()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvFechoMesContas, QuabeLor.Business.FechoDeMes.FechoMesContaList>();
        }

        #endregion

    }
}
