using QuabeLor.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.CentroCustos
{
    /// <summary>
    /// List screen of cost centres per laundry. Records opened from it are edited in
    /// ivCentroCustoPorLavandaria.
    /// </summary>
    public class lvCentroCustoPorLavandaria: ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Viewer members

        /// <summary>
        /// Contrutor por defeito, inicializa os componentes de UI.
        /// </summary>
        public lvCentroCustoPorLavandaria()
        {
            InitializeComponent();
            this.SetViewerType<ivCentroCustoPorLavandaria>();
            this.Title = MioResources.CentroCustoPorLavandaria;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("CentroCustoNome", MioResources.Nome, 60);
            // The laundry column is headed with the Posto text.
            this.AddColumn("LavandariaNome", MioResources.Posto, 40);
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowAll()
        {
            // Fills this screen with every CentroCustoPorLavandariaList record and returns how the
            // window was closed.
            return ListViewer.ShowAll<lvCentroCustoPorLavandaria, CentroCustoPorLavandariaList>();
        }

        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never creates components, so it can stay null. Disposal runs
            // only on an explicit Dispose, not from the finalizer.
            if ( disposing && (components != null) ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Forms Designer generated code



        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvCentroCustoPorLavandaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCentroCustoPorLavandaria";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
