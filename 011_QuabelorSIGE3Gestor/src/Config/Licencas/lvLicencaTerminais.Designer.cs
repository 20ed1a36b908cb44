using QuabeLor.Security;
using System;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public class lvLicencaTerminais : ListViewer
    {
        #region Components
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Construtor por omissão.
        /// </summary>
        public lvLicencaTerminais()
        {
            this.InitializeComponent();

            //Privilégios de segurança                
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.LicencaTerminais;
            //ViwerForm
            SetViewerType<ivLicencaTerminais>();

            //Titulo
            this.Title = QuabeLor.Strings.MioResources.Licencas;
        }

        #endregion

        #region Overrides

        protected override void DataBind()
        {
            base.DataBind();

            // criar Colunas            
            this.AddColumn("chave", QuabeLor.Strings.MioResources.Chave, 100);
        }

        #endregion

        #region Show
        /// <summary>
        /// Mostra (ShowDialog) janela de listagem
        /// </summary>
        /// <returns></returns>
        static public DialogResult Show()
        {
            return ShowAll<lvLicencaTerminais, TerminalRegistoList>();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Método necessário para suporte do Designer - não altere 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvLicencaTerminais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvLicencaTerminais";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
