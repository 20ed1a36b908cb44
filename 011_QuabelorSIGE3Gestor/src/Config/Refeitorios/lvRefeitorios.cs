/*
 * Lists every Refeitorio in a single Nome column and registers ivRefeitorio as the form for one
 * entry. ShowAll is the way in: it hands this viewer type and RefeitorioList to the generic
 * ListViewer.ShowAll and returns that call's DialogResult.
 */
namespace QuabeLor.SIGE3.Gestor.Config.Refeitorios
{
    using System.Windows.Forms;
    using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Strings;

    /// <summary>
    /// List of canteens, each edited in ivRefeitorio.
    /// </summary>
    public class lvRefeitorios : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvRefeitorios()
        {
            this.InitializeComponent();
            this.SetViewerType<ivRefeitorio>();
            this.Title = MioResources.Refeitorios;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // Qualified with ListViewer and given type arguments, so the call reaches the generic
            // overload and not this parameterless ShowAll.
            return ListViewer.ShowAll<lvRefeitorios, RefeitorioList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvRefeitorios";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
