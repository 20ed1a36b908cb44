/*
 * Item editor for one user-entity link: after the base binding runs, its single combo box lists
 * entities and writes the chosen one into the item's refEntidade field.
 */
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;

using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;

using MioLang = QuabeLor.Strings.MioResources;
using QuabeLor.Business.Utilizadores.Entidades;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    public partial class ivUtilizadorEntidade : ItemViewer
    {
        public ivUtilizadorEntidade()
        {
            InitializeComponent();

            this.Title = MioLang.Entidades;
            lblNome.Text = MioLang.Entidade;
        }

        public QuabeLor.Business.Utilizadores.Entidades.UtilizadorEntidade Item
        {
            // Reads back through the base item with as, so a base item of another type yields null
            // rather than throwing.
            get { return base.Item as QuabeLor.Business.Utilizadores.Entidades.UtilizadorEntidade; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            cEntidade.Bind<EntidadeList>(this.Item, "refEntidade");
        }
    }
}
