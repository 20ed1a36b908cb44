/*
 * Lists money sessions with date, posto, document and difference columns, and uses ivMoneySessions
 * as its item viewer. It offers one item command, force loading, which opens frmForcaCarregar for
 * the selected session. ShowAll lists every session, and ShowByUser lists those returned by
 * MoneySessionList.GetByUser for one user.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Business;
using QuabeLor.Security;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.MoneySessions
{
    public class lvMoneySessions : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs after InitializeComponent, so ShowButtons and HideFechar set here override the
        /// designer's false and true. HideAll hides the buttons, and only Fechar is then shown
        /// again and enabled.
        /// </summary>
        public lvMoneySessions()
        {
            InitializeComponent();
            SetViewerType<ivMoneySessions>();
            Title = QuabeLor.Strings.MioResources.CarregamentosAutomaticos;
            Action = Securities.Financeiro.CarregamentoAutomatico;
            ShowButtons = true;
            HideAll();
            HideFechar = false;
            btnFechar.Enabled = true;

            AddDialogCommand<MoneySession>(QuabeLor.Strings.MioResources.ForcaCarregamento,
                QuabeLor.Resources.Properties.Resources.notas, 
                ForcaCarregar, ForcaCarregarTester, Securities.Financeiro.CarregamentoAutomatico.ActionName, "")
               .ItemCommand = true;
        }

        private DialogResult ForcaCarregar(MoneySession t1)
        {
            return frmForcaCarregar.Run(t1);
        }

        /// <summary>
        /// Force loading is offered only for a session with no document yet (refDocumento 0) and a
        /// nonzero difference. A session with Diferenca -3.00 and refDocumento 0 qualifies; one
        /// with refDocumento 12 does not.
        /// </summary>
        private bool ForcaCarregarTester(MoneySession t1)
        {
            return t1.refDocumento == 0 && t1.Diferenca != 0;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("UPD", QuabeLor.Strings.MioResources.Data, 20);
            AddColumn("PostoNome", QuabeLor.Strings.MioResources.Posto, 20);
            AddColumn("DocumentoNome", QuabeLor.Strings.MioResources.Documento, 40);
            AddColumn<decimal>("Diferenca", QuabeLor.Strings.MioResources.Diferenca, 20, MioConv.MoneyToStr);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvMoneySessions, MoneySessionList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            return Show<lvMoneySessions, Utilizador>((p) => MoneySessionList.GetByUser(p), user, user, QuabeLor.Strings.MioResources.CarregamentosAutomaticos);
        }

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
            this.groupBox1.Location = new System.Drawing.Point(5, 325);
            // 
            // lvMoneySessions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanClose = false;
            this.CanDelete = false;
            this.CanNew = false;
            this.HideApagar = true;
            this.HideEdit = true;
            this.HideFechar = true;
            this.HideNew = true;
            this.Name = "lvMoneySessions";
            this.ShowButtons = false;
            this.Size = new System.Drawing.Size(508, 384);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
