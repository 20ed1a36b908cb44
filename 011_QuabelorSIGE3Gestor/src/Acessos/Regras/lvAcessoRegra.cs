/*
 * Lists access rules in a single Nome column and opens ivAcessoRegra to edit an item. Delete first
 * checks whether the rule is still assigned to users, user groups or access users. If it is, the
 * user is asked to confirm before the base delete runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras {
    public class lvAcessoRegra : ListViewer {
        private System.ComponentModel.IContainer components = null;

        public lvAcessoRegra() {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Acessos.AcessoRegras;
            this.SetViewerType<ivAcessoRegra>();
            this.Title = MioResources.Acessos + " - " + MioResources.Regras;
        }

        #region Data Bind

        protected override void DataBind() {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 100); 
        }

        #endregion

        #region ListViewer

        public static DialogResult ShowAll() {
            // Opens the viewer over an AcessoRegraList.
            return ShowAll<lvAcessoRegra, AcessoRegraList>();
        }

        /// <summary>
        /// An assigned rule is deleted only after a Yes. A No returns true without calling
        /// base.Apagar. An unassigned rule goes straight to the base delete.
        /// </summary>
        public override bool Apagar(IDBEntityBase item) {
            AcessoRegra ar = item as AcessoRegra;
            if (RegraAtribuida(ar)) {
                DialogResult dr = MsgBox.Go(MsgTipo.Pergunta, MioResources.RegraAssociadaUtilizadoresGrupos + MioResources.DesejaApagarTudo_, MsgBots.Yes | MsgBots.No);
                if (dr == DialogResult.Yes) {
                    return base.Apagar(item);
                }
                return true;
            }
            return base.Apagar(item);
        }

        /// <summary>
        /// A null collection counts as empty, so a rule counts as assigned only when at least one
        /// of the three lists has an entry.
        /// </summary>
        private bool RegraAtribuida(AcessoRegra ar) {
            bool hasUtilizadores = (ar.Utilizadores != null) && (ar.Utilizadores.Count > 0);
            bool hasGrupos = (ar.UtilizadorGrupos != null) && (ar.UtilizadorGrupos.Count > 0);
            bool hasAcessoUtilizadores = (ar.AcessoUtilizadores != null) && (ar.AcessoUtilizadores.Count > 0);
            return hasUtilizadores || hasGrupos || hasAcessoUtilizadores;
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container first, then the base viewer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // lvAcessoRegra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvAcessoRegra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
