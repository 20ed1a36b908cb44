using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Business.Ocorrencias;

using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;

using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    /// <summary>
    /// Apresenta uma lista de tipos de pena.
    /// </summary>
    public class lvOcorrenciaTipoPena : ListViewer
    {
        private IContainer components = null;

        /// <summary>
        /// O construtor.
        /// </summary>
        public lvOcorrenciaTipoPena()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            // Items opened from this list use ivOcorrenciaTipoPena as their viewer.
            this.SetViewerType<ivOcorrenciaTipoPena>();
            // This uses the same permission as ivOcorrenciaTipoPena, so the list and its editor
            // are granted together.
            this.Action = Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.
                OcorrenciaTiposDePena;
            this.Title = MioResources.TiposDePena;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Nome is the only column, so it gets the whole width of 100.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // The list is filled from OcorrenciaTipoPenaList and shown with this viewer.
            return ListViewer.ShowAll<lvOcorrenciaTipoPena, OcorrenciaTipoPenaList>();
        }

        /// <summary>
        /// Liberta os recurso que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            // lvOcorrenciaTipoPena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvOcorrenciaTipoPena";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
