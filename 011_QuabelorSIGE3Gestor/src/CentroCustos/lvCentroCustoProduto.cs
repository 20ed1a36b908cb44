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
    /// List screen of cost centres per product. Records opened from it are edited in
    /// ivCentroCustoProduto.
    /// </summary>
    public class lvCentroCustoProduto: ListViewer
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Viewer members

        /// <summary>
        /// Contrutor por defeito, inicializa os componentes de UI.
        /// </summary>
        public lvCentroCustoProduto()
        {
            InitializeComponent();
            // No title is set here. It stays unset until DataBind runs.
            this.SetViewerType<ivCentroCustoProduto>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("ProdutoAsStr", MioResources.Produto,30);
            this.AddColumn("CentroCustoAsStr", MioResources.CentroCusto, 30);
            // The title is assigned on every DataBind rather than once in the constructor, for
            // example "<ContasAnalitica> - <Produto>".
            Title = MioResources.ContasAnalitica + " - " + MioResources.Produto;
        }


        /// <summary>
        /// Mostra todos os registos
        /// </summary>
        /// <returns>Resposta sobre o estado do form. Normalmente indica OK ou Cancel.</returns>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvCentroCustoProduto, CentroCustoProdutosList>();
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
            // lvCentroCustoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCentroCustoProduto";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
