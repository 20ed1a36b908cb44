/*
 * Lists vacation periods in three columns (name, start and end, with widths 60/20/20) and opens
 * each one in ivFerias. ShowByPerfil limits the list to one profile, and CreateItem links new
 * periods to that profile through ParentObject.
 */
using System.Windows.Forms;
using QuabeLor.Business.Ferias;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Config.Ferias
{
    public class lvFerias : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFerias()
        {
            InitializeComponent();
            SetViewerType<ivFerias>();
            Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            Title = MioResources.PeriodosFerias;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 60);
            AddColumn("InicioAsStr", MioResources.Inicio, 20);
            AddColumn("FimAsStr", MioResources.Fim, 20);
        }


        /// <summary>
        /// When the list was opened for a profile, a new period gets refFeriasPerfil set to that
        /// profile's ID. With no parent, the base item is returned unchanged.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            if (ParentObject != null)
                (item as QuabeLor.Business.Ferias.Ferias).refFeriasPerfil = ParentObject.ID;
            return item;
        }

        public static new DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvFerias, FeriasList>();
        }

        public static DialogResult ShowByPerfil(FeriasPerfil perfil)
        {
            // For a profile named Norte, the caption is "Norte - " followed by the PeriodosFerias
            // resource text. A null profile gives an empty caption. The loader calls LoadFerias on
            // the profile passed in.
            var text = perfil == null ? "" : perfil.Nome + " - " + MioResources.PeriodosFerias;
            return Show<lvFerias, FeriasPerfil>(p => p.LoadFerias(), perfil, perfil, text);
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
            // lvFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFerias";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
