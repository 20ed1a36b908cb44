/*
 * Lists entries recorded for users who came in without a card, and lets an operator register a new
 * entry or print related reports. NewItem picks a user and checks the manual access location and
 * OcorrenciaSemCartao.CheckValid. It then calls RegisterAccess, which builds a forced-open result
 * through AcessoForcado and stores it with UtilizadorAcesso.RegisterAcesso. After that,
 * OcorrenciaSemCartao.Registar records the occurrence with that access. The two print commands
 * exist only for the TracAcess application type. They share GetPrinterSettings and the page
 * dialog, and differ only in report code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Print;
using QuabeLor.Sige3.Business;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    /// <summary>
    /// Apresenta uma lista de entradas geradas sem cartão associado.
    /// </summary>
    public class lvEntradaSemCartao : ListViewer
    {
        private IContainer components = null;

        /// <summary>
        /// O construtor.
        /// </summary>
        public lvEntradaSemCartao()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            this.Action = Securities.Acessos.EntradaSemCartao;
            this.Title = MioResources.EntradasSemCartao;

            // With TracAcess the two report commands are added and delete stays available. Every
            // other application type gets neither the commands nor delete. Editing is hidden in
            // both branches.
            if (MioApplication.AplicacaoTipo == AplicacaoTipos.TracAcess)
            {
                // Both commands use the same report icon and differ only in caption and handler.
                // Each handler receives an OcorrenciaSemCartao.
                AddCommand<OcorrenciaSemCartao>(MioResources.UtilizadoresObrigatorioCartao,
                    QuabeLor.Resources.Properties.Resources.relatorio,
                    ImprimirSemCartao, false);

                AddCommand<OcorrenciaSemCartao>(MioResources.UtilizadoresUmaEntradaTolerancia,
                   QuabeLor.Resources.Properties.Resources.relatorio,
                   ImprimirEntradaTolerancia, false);

                this.HideEdit = true;
            }
            else
            {
                this.HideEdit = true;
                this.HideApagar = true;
            }
        }

        /// <summary>
        /// Shows the standard print dialog and returns its settings, or null when the user cancels.
        /// Both print handlers treat null as nothing to print.
        /// </summary>
        PrinterSettings GetPrinterSettings()
        {
            var pd = new PrintDialog();
            PrinterSettings ps = null;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                ps = pd.PrinterSettings;
            }
            return ps;
        }

        /// <summary>
        /// Prints report code 90001 over the pages picked in frmPaginas, using pre-stamped paper
        /// settings and an empty filter list. It returns true when printing ran or the print dialog
        /// was cancelled, and false only when no pages were chosen.
        /// </summary>
        public bool ImprimirSemCartao(OcorrenciaSemCartao item)
        {
            var ps = GetPrinterSettings();
            if (ps != null)
            {
                var pages = QuabeLor.SIGE3.Reports.FormFilter.frmPaginas.Run(ps);
                // An empty page selection returns before the report is loaded from the database.
                if (pages.Count == 0)
                    return false;

                var rel = QuabeLor.Business.Relatorios.Relatorio.GetByCodigo(Sige3AppBase.Database, 90001);
                var rs = new ReportSettings(ps, false, SettingsTipos.PreStampedPaper);
                var imp = new QuabeLor.SIGE3.Reports.Desenhos.Base.RelatorioPrintBase(rs, rel);
                imp.Print(new QuabeLor.Relatorios.FilterForm.FiltrosParametrosList(), pages);

                return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Follows the same steps and return values as ImprimirSemCartao. Only the report code
        /// differs, here 90002.
        /// </summary>
        public bool ImprimirEntradaTolerancia(OcorrenciaSemCartao item)
        {
            var ps = GetPrinterSettings();
            if (ps != null)
            {
                var pages = QuabeLor.SIGE3.Reports.FormFilter.frmPaginas.Run(ps);
                if (pages.Count == 0)
                    return false;

                var rel = QuabeLor.Business.Relatorios.Relatorio.GetByCodigo(Sige3AppBase.Database, 90002);
                var rs = new ReportSettings(ps, false, SettingsTipos.PreStampedPaper);
                var imp = new QuabeLor.SIGE3.Reports.Desenhos.Base.RelatorioPrintBase(rs, rel);
                imp.Print(new QuabeLor.Relatorios.FilterForm.FiltrosParametrosList(), pages);

                return true;
            }
            else
                return true;
        }


        /// <summary>
        /// Registers a card-less entry for a user chosen from all user types. Each early exit
        /// returns true, after an error message where one applies, and writes nothing. The early
        /// exits are: no user chosen, no manual access location configured, or CheckValid failing.
        /// Otherwise the list is refreshed and the result of Registar is returned.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            var ut = SIGE3.Gestor.Config.Operadores.frmUserChoose.Run(null, UtilizadorTipos.Todos);
            if (ut == null)
                return true;
            // This check must come before RegisterAccess. Both the access point passed below and
            // the forced result built in AcessoForcado read PorteiroLocalManual.
            if (MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
            {
                MsgBox.GoPOS(MsgTipo.Error, MioResources.ENecessarioConfigurarOLocalParaAcessosManuais,
                    MsgBots.Ok);
                return true;
            }

            var result = OcorrenciaSemCartao.CheckValid(ut);
            if (result.NotOk)
            {
                MsgBox.GoPOS(MsgTipo.Error, result.Message, MsgBots.Ok);
                return true;
            }

            // Date and time both receive the current Now value. The reason is the fixed text Sem
            // Cartão with empty observations, and manual is true, so the operator's name is stored
            // when one is logged in.
            var ac = RegisterAccess(ut, ut.Cartao, AccessTypes.Entrada, Sige3AppBase.Now,
                Sige3AppBase.Now, MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual,
                "Sem Cartão", "", true);
            var ret = OcorrenciaSemCartao.Registar(ut, ac);

            // Reloads the list so the new entry is visible once the method returns.
            Refresh(null);
            return ret;
        }

        /// <summary>
        /// Builds the forced-open result, then records it. ctrlac is the ID of the access point's
        /// Local, or 0 when the point or its Local is null. The operator name is passed only when
        /// an operator is logged in and manual is true; otherwise it is empty. For example, a point
        /// whose Local.ID is 7, with manual true and an operator present, gives ctrlac 7 and the
        /// operator's name.
        /// </summary>
        public UtilizadorAcesso RegisterAccess(Utilizador ut, Cartao c, AccessTypes tipo, DateTime data,
            DateTime hora, AcessoPonto ponto, string motivo, string obs, bool manual)
        {
            var ret = AcessoForcado(ut, tipo, manual, motivo, obs);

            long ctrlac = 0;
            if (ponto != null && ponto.Local != null)
                ctrlac = ponto.Local.ID;
            string op = "";
            if (MioApplication.Operador != null)
                op = manual ? MioApplication.OperadorNome : "";

            return UtilizadorAcesso.RegisterAcesso(ut, tipo, data, hora,
                ctrlac, manual, ret, obs, op, 0, ponto);
        }

        /// <summary>
        /// Creates an OpenForced AccessResults stamped with the current time and the user's card.
        /// Its location always comes from PorteiroLocalManual, not from the ponto given to
        /// RegisterAccess. Manual, Obs and MotivoManual are then copied onto the result.
        /// </summary>
        private Business.ControloAcessos.Results.AccessResults AcessoForcado(Utilizador ut, AccessTypes tipo, bool manual, string motivo, string obs)
        {
            Business.ControloAcessos.Results.AccessResults ret = new
                Business.ControloAcessos.Results.AccessResults(
                Business.ControloAcessos.Results.AccessResults.Results.OpenForced,
                Sige3.Business.Sige3AppBase.Now, ut, tipo, MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual, ut.Cartao);
            ret.Manual = manual;
            ret.Obs = obs;
            ret.MotivoManual = motivo;
            return ret;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The strings name properties of the listed items. The widths 20, 20 and 60 add up to
            // 100.
            AddColumn("DataAsStr", MioResources.Data, 20);
            AddColumn("UtilizadorProcesso", MioResources.Processo, 20);
            AddColumn("UtilizadorNome", MioResources.Nome, 60);
        }

        public static DialogResult ShowAll()
        {
            // Shows every OcorrenciaSemCartao through the generic ListViewer helper, with this
            // class as the viewer.
            return ListViewer.ShowAll<lvEntradaSemCartao, OcorrenciaSemCartaoList>();
        }

        /// <summary>
        /// Liberta os recurso que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true. The base Dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Este método é necessário para suporte ao Designer - não o modifique
        /// utilizando o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvEntradaSemCartao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvEntradaSemCartao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
