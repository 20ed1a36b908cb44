/*
 * A list screen for Motivo records that builds on ListViewer. The constructor sets translated
 * button captions and passes ivMotivo to SetViewerType. It also ties the screen to the Motivos
 * access entry and sets the title. DataBind adds the Nome and Tipo columns, and ShowAll opens the
 * screen over a MotivoList.
 */
using System;
using QuabeLor.Security;
using System.ComponentModel;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Motivos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Motivos
{
    public class lvMotivo : ListViewer
    {
        private System.ComponentModel.IContainer components = null;


        public lvMotivo()
        {
            InitializeComponent();

            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            this.SetViewerType<ivMotivo>();
            // This links the screen to the security entry for Motivos.
            this.Action = SecurityNS.Securities.Acessos.Motivos;
            this.Title = MioResources.Motivos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 50);
            // Tipo holds a MotivoTipos value, shown as text through EnumT.ToString; both columns
            // get width 50 after the base binding runs.
            AddColumn<MotivoTipos>("Tipo", MioResources.Tipo, 50, EnumT.ToString);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // The generic helper is given this viewer type and MotivoList, and its DialogResult is
            // passed through.
            return ShowAll<lvMotivo, MotivoList>();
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
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 294);
            // 
            // lvMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvMotivo";
            this.Size = new System.Drawing.Size(508, 353);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
