using System;
using QuabeLor.Security;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Copyright;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public class ivLicencaTerminais : ItemViewer
    {
        #region Components
        private CLabel lChave;
        private CTextBox Tchave;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor por omissão
        /// </summary>
        public ivLicencaTerminais()
            : base()
        {
            this.InitializeComponent();

            // Titulo
            this.Title = QuabeLor.Strings.MioResources.Licenca;

            //Icon
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;

            //Privilégios de segurança                
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.LicencaTerminais;

            //Labels
            this.lChave.Text = QuabeLor.Strings.MioResources.Chave;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets Item
        /// </summary>
        public QuabeLor.Business.ControloAcessos.TerminalRegisto Item
        {
            get { return base.Item as QuabeLor.Business.ControloAcessos.TerminalRegisto; }
            set { base.Item = value; }
        }

        #endregion
         
        #region DataBind
 
        protected override void DataBind()
        {
            base.DataBind();

            //Chave
            this.Tchave.Bind(this.Item, "chave" );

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
            this.components = new System.ComponentModel.Container();
            this.Tchave = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lChave = new QuabeLor.Forms.NewForms.CommonControls.CLabel( this.components );
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lChave);
            this.panel1.Controls.Add( this.Tchave );
            this.panel1.Size = new System.Drawing.Size( 434, 77 );
            // 
            // Tchave
            // 
            this.Tchave.Location = new System.Drawing.Point(88, 32);
            this.Tchave.Name = "Tchave";
            this.Tchave.OnlyNumbers = false;
            this.Tchave.Size = new System.Drawing.Size(315, 20);
            this.Tchave.TabIndex = 0;
            // 
            // lChave
            // 
            this.lChave.AutoSize = true;
            this.lChave.Location = new System.Drawing.Point(24, 35);
            this.lChave.Name = "lChave";
            this.lChave.Size = new System.Drawing.Size(45, 13);
            this.lChave.TabIndex = 1;
            this.lChave.Text = "cLabel1";
            
            // 
            // ivLicencaTerminais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLicencaTerminais";
            this.Size = new System.Drawing.Size(444, 167);
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.ResumeLayout(false );
            this.PerformLayout();

        }

        #endregion
    }
}
