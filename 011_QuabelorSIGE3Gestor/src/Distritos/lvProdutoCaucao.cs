/*
 * Lists ProdutoCaucao records from ProdutoCaucaoList with a product column, a start date column
 * and an end date column, and opens each item in ivProdutoCaucao.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using QuabeLor.Business.CAES;

namespace QuabeLor.SIGE3.Gestor.Distritos
{
    public class lvProdutoCaucao : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region Init

        public lvProdutoCaucao()
        {
            InitializeComponent();

            SetViewerType<ivProdutoCaucao>();
            Title = QuabeLor.Strings.MioResources.AgendamentoCaucoes;
        }

        #endregion

        #region Methods
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ProdutoNome", QuabeLor.Strings.MioResources.Produto, 50);
            // The widths 50, 25 and 25 add up to 100, the same total lvDistritos gives its single
            // column. The dd/MM/yyyy format shows the date without the time of day.
            AddColumn("DataInicio", QuabeLor.Strings.MioResources.Inicio, 25, "dd/MM/yyyy");
            AddColumn("DataFim", QuabeLor.Strings.MioResources.Fim, 25, "dd/MM/yyyy");
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoCaucao, ProdutoCaucaoList>();
        }
        #endregion Methods
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Unlike the other list viewers here, this method never creates components, so that field
        /// stays null and Dispose skips it.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "lvProdutoCaucao";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
