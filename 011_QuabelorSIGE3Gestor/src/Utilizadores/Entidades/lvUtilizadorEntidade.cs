/*
 * List of a user's entity links, shown with a single name column, whose rows open in
 * ivUtilizadorEntidade; ShowByUser loads the links for one user and CreateItem stamps new links
 * with that parent's ID.
 */
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Common;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Entidades;

using MioLang = QuabeLor.Strings.MioResources;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    public partial class lvUtilizadorEntidade : ListViewer
    {
        public static bool MostraUser = true;

        public lvUtilizadorEntidade()
        {
            InitializeComponent();
            this.Title = MioLang.Entidades;
            this.SetViewerType<ivUtilizadorEntidade>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("EntidadeNome", MioLang.Nome, 100);
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // The field is static, so clearing it here affects every later instance in the
            // process.
            MostraUser = false;
            return Show<lvUtilizadorEntidade, Utilizador>(UtilizadorEntidadeList.GetByUser, user, user, MioLang.Entidade + " - " + MioLang.Utilizador);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // Without a parent object the new link's refUtilizador stays as the base created it.
            if (ParentObject != null) (item as UtilizadorEntidade).refUtilizador = ParentObject.ID;
            return item;
        }
    }
}
