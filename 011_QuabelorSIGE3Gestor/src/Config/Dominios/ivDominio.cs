/*
 * Edit form for one Dominio record. Text boxes are bound by property name to Nome, Dominio,
 * Caminho, Username and Pass, and a combo filled from UtilizadorGrupoList is bound to
 * refUtilizadorGrupo. The password box masks its input through a designer setting. The
 * Securities.Sistema.IntegracaoAD action is assigned.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Business.Armazems;

namespace QuabeLor.SIGE3.Gestor.Config.Dominios
{
    public partial class ivDominio : ItemViewer
    {

        public ivDominio()
            : base()
        {
            InitializeComponent();
            this.Action = Securities.Sistema.IntegracaoAD;
            this.Title = QuabeLor.Strings.MioResources.Dominio;

            // Five labels get localized text. lblGrupo keeps its designer text.
            lblCaminho.Text = QuabeLor.Strings.MioResources.Caminho;
            lblDominio.Text = QuabeLor.Strings.MioResources.Dominio;
            lblNome.Text = QuabeLor.Strings.MioResources.Nome;
            lblPass.Text = QuabeLor.Strings.MioResources.Password;
            lblUser.Text = QuabeLor.Strings.MioResources.Utilizador;
        }

        public Dominio Item
        {
            get
            {
                return base.Item as Dominio;
            }
            set
            {
                base.Item = value;
            }
        }

        /// <summary>
        /// The base binding runs first. Each Bind names a property as a string, so renaming a
        /// Dominio property breaks the binding without a compile error.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
            this.txtDominio.Bind(this.Item, "Dominio");
            this.txtCaminho.Bind(this.Item, "Caminho");
            this.txtUser.Bind(this.Item, "Username");
            this.txtPass.Bind(this.Item, "Pass");
            // The designer sets this combo with CanHaveNull false and NullName "Nenhum".
            this.cmbGrupo.Bind<UtilizadorGrupoList>(this.Item, "refUtilizadorGrupo");
        }

    }
}
