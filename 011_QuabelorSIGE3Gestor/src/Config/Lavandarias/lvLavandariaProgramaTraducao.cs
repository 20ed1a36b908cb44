/*
 * Lists translations of laundry programs, edited through ivLavandariaProgramaTraducao.
 * ShowByLavandariaPrograma narrows the list to one program through
 * LavandariaProgramaTraducaoList.GetByPrograma. CreateItem links new translations to that program
 * through refPrograma. Outside that entry point, ShowAll lists every translation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using SecurityNS;


namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    public class lvLavandariaProgramaTraducao : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvLavandariaProgramaTraducao()
            : base()
        {
            InitializeComponent();
            // This list and its editing form reuse the LavandariaProgramas action instead of
            // having a separate one for translations.
            this.Action = Securities.Sistema.Lavandaria.LavandariaProgramas;

            this.SetViewerType<ivLavandariaProgramaTraducao>();

            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Traducoes;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each translation is listed by its Traducao text only.
            this.AddColumn("Traducao", MioResources.Traducao, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvLavandariaProgramaTraducao, LavandariaProgramaTraducaoList>();
        }

        public static DialogResult ShowByLavandariaPrograma(LavandariaPrograma l)
        {
            // As in the machine-program list, the selector runs a query with the program instead
            // of reading one of its properties.
            return lvLavandariaProgramaTraducao.Show<lvLavandariaProgramaTraducao, LavandariaPrograma>(p => LavandariaProgramaTraducaoList.GetByPrograma(p), l, l);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase b = base.CreateItem();
            // This runs only when opened for a program. A base item that is not a
            // LavandariaProgramaTraducao makes the "as" yield null, and the assignment throws.
            if (this.ParentObject != null)
                ((tblLavandariaProgramaTraducao)(b as LavandariaProgramaTraducao)).refPrograma = this.ParentObject.ID;

            return b;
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
        /// The container is never created here, so Dispose finds components null.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvLavandariaProgramaTraducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvLavandariaProgramaTraducao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
