/*
 * Lists licence keys from LicencaChaveList in three columns: usage, activation and update. Each
 * selected key gets two extra commands, inserting an update and showing its details. Editing and
 * creating are handed to frmLicenca, and the list is refreshed afterwards.
 */
using System;
using QuabeLor.Business.Licences;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public partial class lvLicenca : ListViewer
    {
        public lvLicenca()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.LicencaSIGE;
            Title = QuabeLor.Strings.MioResources.Licencas;

            // AddCommand<LicencaChave> passes the selected key to the handler. Both handlers
            // always return true.
            this.AddCommand<LicencaChave>(QuabeLor.Strings.MioResources.InserirActualizacao, QuabeLor.Resources.Resources.GetIcon("icon_lock"), InserirActualizacao, "", "");
            this.AddCommand<LicencaChave>(QuabeLor.Strings.MioResources.DetalhesLicenca, QuabeLor.Resources.Resources.GetIcon("icon_msg_about"), Detalhes, "", "");
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Utilizacao", QuabeLor.Strings.MioResources.Utilizacao, 50);
            this.AddColumn("Activacao", QuabeLor.Strings.MioResources.Activacao, 50);
            this.AddColumn("Actualizacao", QuabeLor.Strings.MioResources.Actualizacao, 50);
        }

        public static DialogResult Show()
        {
            return ListViewer.ShowAll<lvLicenca, LicencaChaveList>();
        }

        public override bool Edit(IDBEntityBase obj)
        {
            LicencaChave licencaChave = obj as LicencaChave;
            // Update may replace the local reference. That value is not used; Refresh reloads the
            // list instead. Edit returns true whatever the dialog outcome.
            Quabelor.Licence.frmLicenca.Update(ref licencaChave);
            this.Refresh();
            return true;
        }

        public override bool NewItem(IDBEntityBase obj)
        {
            // obj is ignored, since Insert opens its own dialog for a new key.
            Quabelor.Licence.frmLicenca.Insert();
            this.Refresh();
            return true;
        }

        public bool InserirActualizacao(LicencaChave chave)
        {
            frmActualizacao.Run(chave);

            return true;
        }

        public bool Detalhes(LicencaChave chave)
        {
            // frmMostrarDetalhes.Run does nothing for a null key.
            frmMostrarDetalhes.Run(chave);
            return true;
        }

    }
}
