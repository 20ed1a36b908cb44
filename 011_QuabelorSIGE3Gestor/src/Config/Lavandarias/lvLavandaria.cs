/*
 * The list of laundry terminals, edited through ivLavandaria. The Maquinas command passes the
 * selected Lavandaria to lvLavandariaMaquina.ShowByLavandaria. That makes this screen the top of a
 * chain: terminal, then its machines, then each machine's programs.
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
    public class lvLavandaria : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvLavandaria()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivLavandaria>();
            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Terminais;
            this.Action = Securities.Sistema.Lavandaria.Lavandarias;
            // The command is typed to Lavandaria, which matches the parameter of
            // lvLavandariaMaquina.ShowByLavandaria.
            this.AddDialogCommand<Lavandaria>(MioResources.Maquinas, QuabeLor.Resources.Properties.Resources.placas, lvLavandariaMaquina.ShowByLavandaria);
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Nome is the only column and takes the full weight of 100.
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // With no parent filter, this lists every terminal in LavandariaList.
            return ListViewer.ShowAll<lvLavandaria, LavandariaList>();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
