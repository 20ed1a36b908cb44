/*
 * Lists month closes and lets the user create the next close or open one close's account detail.
 * The constructor registers a Detalhes dialog command that hands a FechoMes to
 * lvFechoMesContas.ShowByFecho, under the FechoMesDetalhes action name. The add button builds a
 * new close, lets FillNext populate it and shows it in frmFechoMes. It then reloads the grid from
 * the database.
 */
using QuabeLor.Business.FechoDeMes;
using QuabeLor.Forms.SIGE3.FechoDeMes;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Collections;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.FechoDeMes
{
    public partial class lvFechosMes : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvFechosMes() {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            Action = Securities.Financeiro.FechoMes;
            Title = MioResources.FechoDeMes;
            // Add stays visible but disabled while edit is hidden; the add button's own Click
            // handler is attached at the end of the constructor.
            btnAcrescentar.Enabled = false;
            btnAlterar.Visible = false;
            AddDialogCommand<FechoMes>(MioResources.Detalhes, QuabeLor.Resources.Properties.Resources.icon_relatorio, lvFechoMesContas.ShowByFecho, Securities.Financeiro.FechoMesDetalhes.ActionName, "");
            btnAcrescentar.Click += new EventHandler(btnAcrescentar_Click);
        }

        void btnAcrescentar_Click(object sender, EventArgs e)
        {
            FechoMes newFecho = new FechoMes(Sige3AppBase.Database);
            newFecho.FillNext();
            frmFechoMes.Show(newFecho);
            // The full list is fetched again after the dialog returns, so any close saved there
            // appears in the grid.
            Grid.List = FechoMesList.SelectAll(Sige3AppBase.Database);

        }


        protected override void DataBind()
        {
            base.DataBind();
            // The five column widths, 20, 17, 17, 23 and 23, add up to 100.
            AddColumn("Nome", MioResources.Nome, 20);
            AddColumn("ValorDebitoMesAsStr", MioResources.DebitoMes, 17);
            AddColumn("ValorCreditoMesAsStr", MioResources.CreditoMes, 17);
            AddColumn("AcumuladoDebitoAsStr", MioResources.DebitoAcumulado, 23);
            AddColumn("AcumuladoCreditoAsStr", MioResources.CreditoAcumulado, 23);
        }


        #region inicializadores

        public static DialogResult ShowAll()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvFechosMes, QuabeLor.Business.FechoDeMes.FechoMesList>();
        }
        #endregion
    }
}
