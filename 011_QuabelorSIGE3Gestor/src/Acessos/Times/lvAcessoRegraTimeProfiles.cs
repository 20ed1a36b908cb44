/*
 * Lists time profiles. The constructor makes ivAcessoRegraTimeProfiles the viewer for single
 * items. It adds a command for each profile that passes the chosen profile to
 * lvAcessoRegraTime.ShowByProfile, under the schedules security action. It sets GetAll as the list
 * loader into AcessoRegraTimeProfileList. DataBind adds a single Nome column, and ShowAll opens
 * this list through the generic ListViewer helper.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using QuabeLor.Data;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class lvAcessoRegraTimeProfiles : ListViewer
    {
        private IContainer components = null;

        public lvAcessoRegraTimeProfiles():
            base()
        {
            InitializeComponent();
            SetViewerType<ivAcessoRegraTimeProfiles>();
            Title = MioResources.PerfisHorario;

            AddDialogCommand<AcessoRegraTimeProfile>(MioResources.Horario, QuabeLor.Resources.Properties.Resources.Horario, Horarios.lvAcessoRegraTime.ShowByProfile, Securities.Acessos.AcessosHorarios.ActionName);
            // A method group is assigned here, so nothing is fetched in the constructor; rows load
            // only when ListMethod is invoked.
            ListMethod = GetAll<AcessoRegraTimeProfileList>;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvAcessoRegraTimeProfiles, AcessoRegraTimeProfileList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
