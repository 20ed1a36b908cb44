/*
 * List screen for profiles that shows each profile's Nome in one column and opens ivTR2000Perfis
 * for a single row. Two extra commands act on the selected profile: one opens its access points
 * through lvTR2000PontoAcesso.ShowByPerfil and the other opens its users through
 * lvTR2000Utilizador.ShowByPerfil. Each command is guarded by its own security action name.
 * ShowAll is the static entry point that loads the full TR2000PerfilList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Tr2000;
using QuabeLor.Data;
using QuabeLor.Partners.TempoReal2000.PontosAcesso;
using SecurityNS;
using QuabeLor.Partners.TempoReal2000.Utilizadores;

namespace QuabeLor.Partners.TempoReal2000.Perfis
{
    public class lvTR2000Perfis : ListViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvTR2000Perfis()
        {
            InitializeComponent();
            SetViewerType<ivTR2000Perfis>();
            Title = Strings.MioResources.Perfis;

            // The lambda receives the selected TR2000Perfil and hands it to the child list, whose
            // ShowByPerfil builds the title and loads only that profile's entries.
            this.AddDialogCommand<TR2000Perfil>(Strings.MioResources.PontosAcesso, Resources.Properties.Resources.icon_computador, p => lvTR2000PontoAcesso.ShowByPerfil(p), Securities.ImportacoesExportacoes.ExportacaoPerfisPA.ActionName, "");
            this.AddDialogCommand<TR2000Perfil>(Strings.MioResources.Utilizadores, Resources.Properties.Resources.Utilizadores, p => lvTR2000Utilizador.ShowByPerfil(p), Securities.ImportacoesExportacoes.ExportacaoPerfisUtilizadores.ActionName, "");
            
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The column is named by the property string "Nome", and 100 is the width passed to
            // AddColumn.
            AddColumn("Nome", Strings.MioResources.Nome, 100);
            
        }

        public static DialogResult ShowAll()
        {
            // The generic arguments pair this list view with the collection type it loads and
            // displays.
            return ShowAll<lvTR2000Perfis, TR2000PerfilList>();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

    }


}
