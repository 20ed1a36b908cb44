using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Strings;
using System.Windows.Forms;
using QuabeLor.Business.CentroCustos;

namespace QuabeLor.SIGE3.Gestor.CentroCustos
{
    /// <summary>
    /// List screen of cost centres per branch. Records opened from it are edited in
    /// ivCentroCustoPorPosto.
    /// </summary>
    public class lvCentroCustoPorPosto: ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Viewer members

        /// <summary>
        /// Contrutor por defeito, inicializa os componentes de UI.
        /// </summary>
        public lvCentroCustoPorPosto()
        {
            InitializeComponent();
            this.SetViewerType<ivCentroCustoPorPosto>();
            this.Title = MioResources.CentroCustoPorPosto;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column names CentroCustoNome and PostoNome differ from the AsStr names used by
            // lvCentroCustoPosto over the same list type.
            this.AddColumn("CentroCustoNome", MioResources.Nome, 60);
            this.AddColumn("PostoNome", MioResources.Posto, 40);
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowAll()
        {
            // Fills this screen with every CentroCustoPorPostoList record and returns how the
            // window was closed.
            return ListViewer.ShowAll<lvCentroCustoPorPosto, CentroCustoPorPostoList>();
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
            // lvCentroCustoPorPosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCentroCustoPorPosto";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
