/*
 * Edits one alert e-mail setting (recipient address, sending server and alert type) by binding
 * three controls to a ConfigEmailAlerta record. It adds no save logic of its own.
 */
using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Emails;

namespace QuabeLor.SIGE3.Gestor.Emails
{
    public partial class ivConfigEmailAlerta : ItemViewer
    {
        public ivConfigEmailAlerta()
        {
            InitializeComponent();
            Action = Securities.Sistema.EmailEnvioAlerta;
            Title = MioResources.Email;

            lblNome.Text = MioResources.Email;
            cLabel1.Text = MioResources.Servidor;
            cLabel2.Text = MioResources.Tipo;
        }

        public ConfigEmailAlerta Item
        {
            get { return base.Item as ConfigEmailAlerta; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbEmail.Bind(Item, "Email");
            // Lists every server by its SMTP value and stores the chosen ID.
            cbServer.Bind(Item, "refConfigEmailServer", ConfigEmailServerList.GetAll(), "ID", "SMTP");
            // The alert type is kept as an int and shown with EnumT.ToString.
            cTipo.Bind<EmailAlertaTipos>(Item, "TipoAsInt", EnumT.ToString);
        }
    }
}
