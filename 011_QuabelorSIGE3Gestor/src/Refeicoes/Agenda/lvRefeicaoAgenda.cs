/*
 * Main list of meal schedules (RefeicaoAgenda), with dialog commands to cancel meals, consume
 * meals and change booking availability. A fourth command duplicates a schedule, but only when
 * schedules are per day rather than per period. The Gestor parameter AgendaPorPeriodo picks both
 * that command and the column set. When the POS parameter TipoDeRefeicoes is Carregamentos, the
 * list becomes read-only: edit, new and delete are off, the edit button stays disabled and every
 * command tester returns false. ShowAll checks the visibility permission before loading all
 * schedules by date.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
    using QuabeLor;
    using QuabeLor.Business;
    using QuabeLor.Data;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Resources.Properties;
    using QuabeLor.Security;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao;
    using QuabeLor.Strings;
    using QuabeLor.Types.Enums;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class lvRefeicaoAgenda : ListViewer
    {
        private IContainer components = null;

        public lvRefeicaoAgenda()
        {
            this.InitializeComponent();
            base.SetViewerType<ivRefeicaoAgenda>();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda;
            base.Title = MioResources.Refeicoes + " - " + MioResources.Agenda;
            this.Grid.SelectionChanged += new EventHandler(this.Grid_SelectionChanged);
            // Each command passes an empty ViewTypes array to its dialog, is enabled by its
            // tester, and carries the ActionName of the matching security entry.
            this.AddDialogCommand<RefeicaoAgenda>(MioResources.AnularRefeicoes, Resources.icon_refeicoes_anular, new QuabeLor.Func<DialogResult, RefeicaoAgenda>(p => frmAgendaAnularRefeicoes.Run(p, new ListBase.ViewTypes[0])), new QuabeLor.Func<bool, RefeicaoAgenda>(this.GenericDialogCommandTester), SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesCancelamento.ActionName, "");
            this.AddDialogCommand<RefeicaoAgenda>(MioResources.ConsumirRefeicoes, Resources.icon_refeicoes_consumo, new QuabeLor.Func<DialogResult, RefeicaoAgenda>(p => ConsumirRefeicao.frmAgendaConsumirRefeicoes.Run(p, new ListBase.ViewTypes[0])), new QuabeLor.Func<bool, RefeicaoAgenda>(this.GenericDialogCommandTester), SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesVendaSerie.ActionName, "");
            // Unlike the other commands, this one hands the dialog every selected row
            // (Grid.Selecteds), not just p, and its tester does not require a single selection.
            this.AddDialogCommand<RefeicaoAgenda>(MioResources.DisponibilidadeMarcacao, Resources.icon_refeicoes_web, new QuabeLor.Func<DialogResult, RefeicaoAgenda>(p => FrmAgendaAlteraDisponibilidade.Run(base.Grid.Selecteds, p)), new QuabeLor.Func<bool, RefeicaoAgenda>(this.DisponibilidadeMarcacaoTester), SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda.ActionName, "");
            if (!MioApplication.SIGE.Gestor.Params.AgendaPorPeriodo)
            {
                this.AddDialogCommand<RefeicaoAgenda>(MioResources.DuplicarAgenda, Resources.AssistenteEscaloes, new QuabeLor.Func<DialogResult, RefeicaoAgenda>(this.DuplicarAgendas), new QuabeLor.Func<bool, RefeicaoAgenda>(this.GenericDialogCommandTester), SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.DuplicarAgenda.ActionName, "");
            }
            if (MioApplication.SIGE.POS.Params.TipoDeRefeicoes == QuabeLor.Business.Menus.TipoRefeicoes.Carregamentos)
            {
                base.CanEdit = false;
                base.CanNew = false;
                base.CanDelete = false;
            }
        }

        private DialogResult DuplicarAgendas(RefeicaoAgenda ra)
        {
            // Refresh runs whatever the dialog returns, so duplicated schedules appear in the
            // list; the result is still passed back to the command.
            DialogResult result = frmAgendaDuplicar.Run(ra);
            base.Refresh();
            return result;
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // Enabled only when exactly one row is selected outside Carregamentos mode. For
            // example, two selected rows leave it disabled, and so does Carregamentos mode with
            // one row.
            this.btnAlterar.Enabled = ((this.Grid.SelectedRows.Count == 1) && (MioApplication.SIGE.POS.Params.TipoDeRefeicoes != QuabeLor.Business.Menus.TipoRefeicoes.Carregamentos)) ? true : false;
        }

        /// <summary>
        /// Enables the single-schedule commands only when Grid.SoUmSelectionado accepts the given
        /// schedule and the meal type is not Carregamentos.
        /// </summary>
        private bool GenericDialogCommandTester(RefeicaoAgenda refeicaoAgenda) => 
            (this.Grid.SoUmSelectionado<RefeicaoAgenda>(refeicaoAgenda) && (MioApplication.SIGE.POS.Params.TipoDeRefeicoes != QuabeLor.Business.Menus.TipoRefeicoes.Carregamentos));

        /// <summary>
        /// Ignores the schedule and the selection count, because the availability dialog works on
        /// all selected rows.
        /// </summary>
        private bool DisponibilidadeMarcacaoTester(RefeicaoAgenda refeicaoAgenda) => 
            (MioApplication.SIGE.POS.Params.TipoDeRefeicoes != QuabeLor.Business.Menus.TipoRefeicoes.Carregamentos);

        protected override void DataBind()
        {
            base.DataBind();
            base.AddColumn("RefeitorioListNome", MioResources.Refeitorio, 100);
            base.AddColumn("ProdutoNome", MioResources.Refeicao, 100);
            base.AddColumn("PeriodoNome", MioResources.Periodo, 50);
            // Per-period schedules show a start and an end date. Otherwise Inicio is labelled as
            // the day, and the rule column takes the place of Fim.
            if (MioApplication.SIGE.Gestor.Params.AgendaPorPeriodo)
            {
                base.AddColumn("Inicio", MioResources.Inicio, 50, "yyyy-MM-dd");
                base.AddColumn("Fim", MioResources.Fim, 50, "yyyy-MM-dd");
            }
            else
            {
                base.AddColumn("Inicio", MioResources.Dia, 50, "yyyy-MM-dd");
                base.AddColumn("RefeicaoRegraNome", MioResources.Regra, 50);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.groupBox1.Size = new System.Drawing.Size(0x361, 0x36);
            this.Filter.Size = new System.Drawing.Size(0x361, 0x1c);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "lvRefeicaoAgenda";
            base.Size = new System.Drawing.Size(0x36b, 0x1d1);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public static DialogResult ShowAll()
        {
            Sige3AppBase instance = Sige3AppBase.Instance;
            // Checks isVisible for the RefeicoesAgenda action before any data is loaded. Without
            // it the user gets an info message, and OK is returned even though no list was shown.
            if (!instance.CheckSecurity(ActionType.isVisible, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda.ActionName).Enable)
            {
                MsgBox.ShowInfo(MioResources.UtilizadorSemPermissao);
                return DialogResult.OK;
            }
            // Loads every schedule through RefeicaoAgendaList.GetAllOrderByDate, passing no parent
            // object.
            return Show<lvRefeicaoAgenda>(new QuabeLor.Func<IList>(RefeicaoAgendaList.GetAllOrderByDate), null, "");
        }
    }
}
