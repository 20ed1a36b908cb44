/*
 * Lists hardware licences from LicencaHardwareList in a single Chave column. SetViewerType
 * registers ivLicencaHardware to open the items. The list shares the LicencaHardware security
 * action with that editor.
 */
using System;
using QuabeLor.Business.Licences;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;
using QuabeLor.Resources;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{    
    public partial class lvLicencaHardware : ListViewer
    {
        public lvLicencaHardware()
        {            
            InitializeComponent();
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.LicencaHardware;
            SetViewerType<ivLicencaHardware>();
            Title = QuabeLor.Strings.MioResources.Licencas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            AddColumn("Chave", QuabeLor.Strings.MioResources.Chave, 100);
        }

        public static DialogResult Show()
        {
            // Opens the list for all hardware licences and returns the dialog result.
            return ListViewer.ShowAll<lvLicencaHardware, LicencaHardwareList>();
        }
    }
}
