/*
 * Lists shower programmes by name, opening ivChuveiroPrograma to edit them. ShowAll fills it from
 * ChuveiroProgramaList.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public class lvChuveiroPrograma : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

		public lvChuveiroPrograma()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivChuveiroPrograma>();
            Title = MioResources.Programas;
        }
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }
        /// <summary>
        /// This is the only way shown to open it. It is unfiltered and has no parent object.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvChuveiroPrograma, ChuveiroProgramaList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvChuveiroPrograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvChuveiroPrograma";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
