/*
 * Lists laundry programs with Nome and IsOperador columns, edited through ivLavandariaPrograma.
 * The Traducoes command opens lvLavandariaProgramaTraducao for the selected program. The list has
 * no parent-filtered entry point and no CreateItem override, so programs are always shown as the
 * whole LavandariaProgramaList.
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
    public class lvLavandariaPrograma : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvLavandariaPrograma()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivLavandariaPrograma>();
            this.Action = Securities.Sistema.Lavandaria.LavandariaProgramas;
            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Programas;
            // The command passes the selected LavandariaPrograma to the translation list's
            // filtered entry point.
            this.AddDialogCommand<LavandariaPrograma>(MioResources.Traducoes, QuabeLor.Resources.Properties.Resources.produto, lvLavandariaProgramaTraducao.ShowByLavandariaPrograma);
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", MioResources.Nome, 70);
            // The weights 70 and 30 split the width between the name and the operator column.
            this.AddColumn("IsOperador", MioResources.Operador, 30);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvLavandariaPrograma, LavandariaProgramaList>();
        }

        protected override void Dispose(bool disposing)
        {
            // This InitializeComponent never creates the container, so components stays null and
            // the check skips it.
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
            // lvLavandariaPrograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvLavandariaPrograma";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
