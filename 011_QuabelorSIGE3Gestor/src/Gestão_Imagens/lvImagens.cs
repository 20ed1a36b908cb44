/*
 * Lists image records in a single Nome column and opens any chosen record in ivImagens. The static
 * ShowAll and ShowByTipo open the list. They load its rows with ImagemList.GetByTipo for one
 * ImageTipos value and title the window after that value. The constructor relabels the inherited
 * buttons, and InitializeComponent turns editing off in the list itself.
 */
using QuabeLor.Types.Enums2;
using QuabeLor.Security;
using QuabeLor.Business.Images;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Gestão_Imagens
{
    public class lvImagens : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvImagens()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            // Items opened from this list are shown in ivImagens.
            SetViewerType<ivImagens>();
            Title = MioResources.Imagens;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Nome is added after the base binding, with width 100.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowByTipo(ImageTipos.Todos);
        }

        public static DialogResult ShowByTipo(ImageTipos t)
        {
            if (t != ImageTipos.Todos)
                return Show<lvImagens, ImageTipos>(p => ImagemList.GetByTipo(p), t, null, EnumT.ToString(t));
            else
                return Show<lvImagens, ImageTipos>(p => ImagemList.GetByTipo(p), t, null, MioResources.Imagens);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CanEdit is false and HideEdit is true, so records are changed through the viewer, not in
        /// the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvImagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanEdit = false;
            this.HideEdit = true;
            this.Name = "lvImagens";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
