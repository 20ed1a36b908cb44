/*
 * Lists GestaoEspaco pages with their local and posto columns and edits them in
 * ivGestaoEspacosPages. ShowAll opens it over every entry, loaded through the generic list helper
 * with GestaoEspacoList as the collection type. There is no parent object and no custom create or
 * delete logic; the base ListViewer behaviour applies.
 */
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.GestaoEspacos;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public class lvGestaoEspacosPages : ListViewer
    {

        private System.ComponentModel.IContainer components = null;

        public lvGestaoEspacosPages()
        {
            this.InitializeComponent();
            this.btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            this.btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            this.btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            this.btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            this.btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            // Editing a row opens ivGestaoEspacosPages.
            this.SetViewerType<ivGestaoEspacosPages>();
            this.Title = QuabeLor.Strings.MioResources.GestaoEspacos + " - " + QuabeLor.Strings.MioResources.Paginas;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // TextoBotao is shown under the Local heading. Its two columns split the width 50/50.
            this.AddColumn("TextoBotao", QuabeLor.Strings.MioResources.Local, 50);
            this.AddColumn("PostoNome", QuabeLor.Strings.MioResources.Posto, 50);
        }

        public static DialogResult ShowAll()
        {
            // Unlike the mensalidade list, this uses the generic overload with no loader lambda,
            // so the entries come from whatever GestaoEspacoList loads.
            return ShowAll<lvGestaoEspacosPages, GestaoEspacoList>();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvGestaoEspacosPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvGestaoEspacosPages";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
