/*
 * Edits a user class: the label text is taken from resources after layout, and the name box is
 * bound to the item's Nome field after the base binding.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class ivUtilizadorClasse : ItemViewer
    {
        public ivUtilizadorClasse()
        {
            InitializeComponent();
            this.Action = Securities.Utilizadores.Utilizador;
            this.Title = Strings.MioResources.Utilizador + " " + Strings.MioResources.Classe;
            this.cLabel1.Text = Strings.MioResources.Nome;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
        }

        public UtilizadorClasse Item
        {
            // Returns null when the base item is not a user class.
            get { return base.Item as UtilizadorClasse; }
            set { base.Item = value; }
        }
    }
}
