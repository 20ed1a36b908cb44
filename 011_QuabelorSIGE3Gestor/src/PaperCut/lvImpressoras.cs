/*
 * Printer list window. It shows printer names in one column, opens ivImpressoras to edit them, and
 * adds two commands, each guarded by its own security action name. The first opens the product
 * links of a printer through lvImpressoraProdutos.ShowByPrinter. The second, AutoImpressoras, lets
 * the user pick a printer name from lvChooseImpressora and inserts it as a new Impressora when no
 * row in the grid already has that name.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    public partial class lvImpressoras : ListViewer
    {
        public lvImpressoras()
        {
            InitializeComponent();

            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            SetViewerType<ivImpressoras>();

            Title = QuabeLor.Strings.MioResources.Impressoras;

            // The lambda passes the Impressora it receives to ShowByPrinter, which lists only that
            // printer's product links.
            AddDialogCommand<Impressora>(QuabeLor.Strings.MioResources.Produtos,
                         Resources.Properties.Resources.produto,
                          p => lvImpressoraProdutos.ShowByPrinter(p),
                          SecurityNS.Securities.Sistema.Rede.ImpressorasProdutos.ActionName);

            // This lambda ignores its Impressora argument. AutoImpressoras works from the chosen
            // printer name alone.
            AddCommand<Impressora>(QuabeLor.Strings.MioResources.Automatico,
                          Resources.Properties.Resources.icon_automatico,
                          p => AutoImpressoras(),
                          false,
                          SecurityNS.Securities.Sistema.Rede.ImpressorasAuto.ActionName);
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvImpressoras, ImpressoraList>();
        }

        private bool AutoImpressoras()
        {
            PrintersName printer = lvChooseImpressora.ShowSelect();

            // The duplicate check runs only against the rows now in the grid's list, and string ==
            // compares exactly and case-sensitively. For example, picking "HP1" when "HP1" is
            // listed adds nothing, but "hp1" would be inserted. A null pick skips the insert.
            if (printer != null && !((Grid.List as ImpressoraList).Exists(imp => imp.Nome == printer.Nome)))
            {
                var newImpressora = new Impressora(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                newImpressora.Nome = printer.Nome;
                newImpressora.Insert();
                // Refresh is called only after an insert. The method returns true whether or not a
                // printer was added.
                Refresh();
            }
            return true;
        }
    }

}
