/*
 * Lists users by process number and name, and adds a command that opens the selected user's meal
 * bookings through frmUtilizadorRefeicaoMarcacoes.Run. New, edit and delete are switched off in
 * InitializeComponent.
 */
#region

using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores {
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvUtilizadorRefeicoes: ListViewer {
        private System.ComponentModel.IContainer components = null;

        public lvUtilizadorRefeicoes() {
            InitializeComponent();

            Icon = Resources.Utilizadores;
            Init();
        }

        private void Init() {
            // The command carries the Refeicoes caption and icon together with the
            // RefeicoesUtilizador security action name.
            AddDialogCommand<Utilizador>(MioResources.Refeicoes, Resources.Refeicoes, 
                                         p => frmUtilizadorRefeicaoMarcacoes.Run(p), SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesUtilizador.ActionName, "");
        }

        protected override void DataBind() {
            base.DataBind();
            // Widths of 20 and 50 give the name column the larger share.
            AddColumn("Processo", MioResources.Processo, 20);
            AddColumn("Nome", MioResources.Nome, 50);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CanDelete = false;
            CanEdit = false;
            CanNew = false;
            Name = "lvUtilizadorRefeicoes";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
