/*
 * List viewer for meal menus. The constructor builds the layout, registers ivEmentas as the item
 * viewer type and sets the title. DataBind adds the Titulo and TipoAsStr columns after the base
 * binding, and ShowAll opens the list.
 */
using System.ComponentModel;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Ementas
{
    public class lvEmentas : ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        public lvEmentas()
            : base()
        {
            InitializeComponent();
            base.SetViewerType<ivEmentas>();
            base.Title = MioResources.Refeicoes + " - " + MioResources.Ementas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each column binds a property name to a resource header; the third argument is 80 for
            // Titulo and 20 for Tipo.
            base.AddColumn("Titulo", MioResources.Nome,80);
            base.AddColumn("TipoAsStr", MioResources.Tipo,20);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Pairs this viewer with RefeicaoEmentaList in the generic base helper and returns its
            // dialog result.
            return ShowAll<lvEmentas, RefeicaoEmentaList>();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvEmentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvEmentas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
