/*
 * Lists the pending enrolments of an activity by code and name, so that the user can pick one.
 * ShowByActividade loads them with InscricaoPendenteList.GetByActividade and opens a selection
 * dialog. It then returns the chosen entry's UtilizadorInscricaoActividade, or null when nothing
 * is chosen. Two commands open the user viewer and the third-party (terceiro) viewer for the
 * selected row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.InscricaoPendentes;
using QuabeLor.SIGE3.Gestor.Terceiros;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvInscricaoPendente : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvInscricaoPendente()
        {
            InitializeComponent();

            // The ActividadesPendentes action governs this screen, while the two commands below
            // pass empty strings for their last two arguments.
            base.Action = Securities.Utilizadores.Actividades.ActividadesPendentes;

            base.Icon = QuabeLor.Resources.Properties.Resources.icon_pasta;

            base.Title = MioResources.InscricoesPendentes;

            // These commands use AddCommand rather than AddDialogCommand. Their handlers receive
            // the selected InscricaoPendente and open another viewer for one of its members.
            base.AddCommand<InscricaoPendente>(MioResources.Utilizador, Resources.Properties.Resources.Utilizadores, ShowUser, string.Empty, string.Empty);
            base.AddCommand<InscricaoPendente>(MioResources.Terceiro, Resources.Properties.Resources.Clientes, ShowTerceiro, string.Empty, string.Empty);
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The widths are 30 for the code and 70 for the name.
            base.AddColumn("Codigo", MioResources.Codigo, 30);
            base.AddColumn("Nome", MioResources.Nome, 70);
        }

        public static QuabeLor.Business.UtilizadorIncricaoActividades.UtilizadorInscricaoActividade ShowByActividade(QuabeLor.Business.Actividades.Actividade actividade)
        {
            var pendente = lvInscricaoPendente.ShowSelect<lvInscricaoPendente, InscricaoPendente>(InscricaoPendenteList.GetByActividade(actividade));
            // ShowSelect returns null when no row is chosen, and this method passes that null on.
            // Callers must check for it before using the enrolment.
            if (pendente == null)
                return null;
            return pendente.UtilizadorInscricaoActividade;
        }

        private static bool ShowUser(InscricaoPendente inscricao)
        {
            // The method returns true whatever the viewer does. ShowTerceiro below follows the
            // same pattern with ivTerceiro.ShowTerceiro.
            ivUtilizadores.Show(inscricao.Utilizador);
            return true;
        }

        private static bool ShowTerceiro(InscricaoPendente inscricao)
        {
            ivTerceiro.ShowTerceiro(inscricao.Terceiro);
            return true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only when disposing is true, before the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 392);
            this.groupBox1.Size = new System.Drawing.Size(504, 45);
            // 
            // lvInscricaoPendente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvInscricaoPendente";
            this.Size = new System.Drawing.Size(514, 442);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
