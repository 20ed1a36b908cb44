/*
 * Lists the user sets attached to one SMS agenda and offers a command that adds more through the
 * recipient selection dialog. The viewer is opened for an agenda through ShowByAgenda, and new
 * items take the parent object's ID as their refSMSAgenda. Adding goes through AddDestinatarios
 * rather than direct editing, because CanEdit is false.
 */
using System.Windows.Forms;
using System.ComponentModel;

using QuabeLor.SIGE3.Gestor.Properties;


// Este namespace auxilia na gestão das associações dos utilizadores aos conjuntos 
namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class lvUtilizadoresConjunto : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components;

        public lvUtilizadoresConjunto()
        {
            // Inicializar o dialogo e atribuir as variaveis de texto e comandos
            components = null;
            InitializeComponent();
            this.SetViewerType<ivUtilizadoresConjunto>();
            // Registers the add command for UtilizadoresConjunto items. It is enabled only when
            // the item is non-null, is gated by the agenda-recipients security action, and runs
            // AddDestinatarios.
            this.AddCommand<QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto>(QuabeLor.Strings.MioResources.Destinatarios, Properties.Resources.destinatario, AddDestinatarios, p => p != null, ((QuabeLor.Data.Sige3.secProfileAction)SecurityNS.Securities.Sistema.SMS.SMSAgendasDestinatarios).ActionName, "");

            this.Icon = QuabeLor.Resources.Properties.Resources.Grupo;
            this.Title = QuabeLor.Strings.MioResources.ConjuntosDeUtilizadores;
            this.CanEdit = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column is added after base.DataBind, and it binds the item's "Nome" property at
            // width 100.
            this.AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 100);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase nt = base.CreateItem();
            // Links a new item to the parent agenda only when a parent is set; otherwise
            // refSMSAgenda keeps whatever the base created.
            if (base.ParentObject != null) (nt as QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto).refSMSAgenda = base.ParentObject.ID;
            return nt;
        }

        //Mostra os conjuntos de utilizadores associados a uma agenda
        public static DialogResult ShowByAgenda(QuabeLor.Business.SMSAgendas.SMSAgenda agenda)
        {
            // Loads the items with SelectByAgenda for the given agenda and shows the viewer.
            return QuabeLor.Forms.NewForms.ListViewer.Show<QuabeLor.SIGE3.Gestor.SMSs.lvUtilizadoresConjunto, QuabeLor.Business.SMSAgendas.SMSAgenda>(QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjuntoList.SelectByAgenda, agenda, agenda, "");
        }

        public bool AddDestinatarios(QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto x)
        {
            // A cancelled dialog returns an empty list, so the loop below inserts nothing.
            SeleccaoDestinatarios sel = SelectDestinatarios.Run();



            foreach (QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto ut in sel.Lista)
            {
                // Each chosen set is stamped with the parent's ID before Insert, which persists it
                // under this agenda.
                ut.refSMSAgenda = ParentObject.ID;
                ut.Insert();
            }

            // Refresh reloads the list so the inserted sets appear, and command availability is
            // then re-evaluated against the first item. The method returns true whether or not
            // anything was added.
            this.Refresh();
            this.TestCommands(this.Firts<object>());
            return true;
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
            // lvUtilizadoresConjunto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvUtilizadoresConjunto";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
