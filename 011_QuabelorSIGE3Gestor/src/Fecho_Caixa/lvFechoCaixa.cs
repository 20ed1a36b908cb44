/*
 * Lists cash closings newest first, with ivFechoCaixa as the viewer type, and adds two row
 * commands. Deposit opens a transfer from the row's plan, limited to CofreCaixa and Caixa plan
 * types. Print emits a total ticket only for rows of type FechoCaixa. ShowAll opens the list
 * read-only, with editing hidden.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Gestor.Planos.Transferencias;
using QuabeLor.SIGE3.Reports.FechoCaixa2;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
#endregion

namespace QuabeLor.SIGE3.Gestor.Fecho_Caixa
{
    public class lvFechoCaixa : ListViewer
    {
        public lvFechoCaixa()
        {
            InitializeComponent();
            SetViewerType<ivFechoCaixa>();
            Action = Securities.ComprasVendasCarregamentos.Caixa.FechoCaixas;

            // Adds a deposit command for the selected closing, tied to the cash-transfer action
            // name rather than this viewer's action.
            AddDialogCommand<FechoCaixa>(MioResources.DepositoDeCaixa, QuabeLor.Resources.Resources.GetIcon("ContaCorrente"),
                            Deposito,
                           Securities.Financeiro.TransferenciaCaixas.ActionName,
                           ""
                           );
            // Adds a print command that ImprimirTester enables or disables per row.
            AddDialogCommand<FechoCaixa>(MioResources.Imprimir, QuabeLor.Resources.Resources.GetIcon("imprimir_carta"),
                Imprimir,
                ImprimirTester,
               "",
               ""
               );

            AtribuirNomes();
        }
        private void AtribuirNomes()
        {
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
            this.Title = MioResources.Fechodecaixa;
        }

        /// <summary>
        /// Columns bind by property name on FechoCaixa, followed by header text and width.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Data", MioResources.Data, 50);
            AddColumn("PlanoNome", MioResources.Plano, 50);
            AddColumn("PostoNome", MioResources.Posto, 50);
            AddColumn("OperadorNome", MioResources.Operador, 50);
            AddColumn("TipoAsStr", MioResources.Tipo, 45);
            AddColumn("ValorGeralAsStr", MioResources.Valor, 40);
        }

        public static DialogResult ShowAll()
        {
            // Stored as ListMethod so the list can be fetched again on refresh. It is also called
            // once here for the initial rows, whose result is cast to FechoCaixaList.
            Func<IEnumerable> func = () => FechoCaixaList.SelectAllOrderByDataDesc();
            var lv = new lvFechoCaixa();
            // Rows can only be viewed or acted on through the commands, not edited.
            lv.CanEdit = false;
            lv.HideEdit = true;
            lv.ListMethod = func;
            return Show(lv, (FechoCaixaList)func());
        }

        private DialogResult Deposito(FechoCaixa FechoCaixa)
        {
            // Restricts the transfer dialog's plan choices to these two types. The closing's plan
            // is passed along as the starting plan.
            var planoTipos = new List<PlanoTipos>();
            planoTipos.Add(PlanoTipos.CofreCaixa);
            planoTipos.Add(PlanoTipos.Caixa);
            return frmTransferenciaContas.Run(FechoCaixa.Plano, planoTipos);
        }

        private DialogResult Imprimir(FechoCaixa fc)
        {
            // Other closing types return OK without printing anything, which matches
            // ImprimirTester.
            if (fc.Tipo != FechoCaixaTipos.FechoCaixa) return DialogResult.OK;

            decimal total;
            if (fc.Numerario.Count > 0)
                total = fc.Numerario.GetTotal();
            else
                total = fc.Valor;

            // The ticket receives the closing together with its counted notes and coins.
            FechoCaixaTotalTicket.Print(null, fc, fc.Numerario, false);
            return DialogResult.OK;
        }
        /// <summary>
        /// Enables printing only when a row is selected and it is a proper cash closing.
        /// </summary>
        private bool ImprimirTester(FechoCaixa fc)
        {
            return fc != null && fc.Tipo == FechoCaixaTipos.FechoCaixa;
        }

        #region Designer

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 415);
            this.groupBox1.Size = new System.Drawing.Size(608, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(608, 28);
            // 
            // lvFechoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFechoCaixa";
            this.Size = new System.Drawing.Size(618, 474);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
