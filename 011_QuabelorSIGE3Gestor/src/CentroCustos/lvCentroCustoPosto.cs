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
    /// Second list screen over CentroCustoPorPostoList. It has its own editor, ivCentroCustoPosto,
    /// and its own columns.
    /// </summary>
    public class lvCentroCustoPosto: ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Viewer members

        /// <summary>
        /// Contrutor por defeito, inicializa os componentes de UI.
        /// </summary>
        public lvCentroCustoPosto()
        {
            InitializeComponent();
            this.SetViewerType<ivCentroCustoPosto>();
            // The title is built from two resource texts, for example "<ContasAnalitica> -
            // <Posto>".
            this.Title = MioResources.ContasAnalitica + " - " + MioResources.Posto;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("PostoAsStr", MioResources.Posto,30);
            this.AddColumn("CentroCustoAsStr", MioResources.CentroCusto, 30);
        }

        /// <summary>
        /// Mostra todos os registos do tipo dado, num Viewer do tipo dado
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowAll()
        {
            // Uses the same list type as lvCentroCustoPorPosto, so both screens show the same
            // records.
            return ListViewer.ShowAll<lvCentroCustoPosto, CentroCustoPorPostoList>();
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
            // lvCentroCustoPosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCentroCustoPosto";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
