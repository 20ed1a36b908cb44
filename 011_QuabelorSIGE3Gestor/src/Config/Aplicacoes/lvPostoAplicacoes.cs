/*
 * Lists PostoAplicacao records in a single application-name column and opens ivPostoAplicacoes for
 * each item. ShowAll lists every record. ShowByPosto filters by one Posto, and CreateItem links
 * new items to the parent's ID through refPosto.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.SIGE3.Gestor.Config.Aplicacoes
{
    public partial class lvPostoAplicacoes : ListViewer
    {
        public lvPostoAplicacoes()
            : base()
        {
            this.SetViewerType<ivPostoAplicacoes>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("AplicacaoNome", QuabeLor.Strings.MioResources.Aplicacao, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPostoAplicacoes, PostoAplicacaoList>();
        }

        public static DialogResult ShowByPosto(Posto posto)
        {
            // A null posto gives an empty title. A posto named "Norte" gives "Norte - " followed
            // by the Aplicacoes resource.
            string title = posto == null ? "" : posto.Nome + " - " + QuabeLor.Strings.MioResources.Aplicacoes;
            // The lambda receives its argument p from Show rather than capturing posto. The same
            // posto is also passed twice more.
            return Show<lvPostoAplicacoes, Posto>(p => PostoAplicacaoList.GetByPosto(p), posto, posto, title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase ret = base.CreateItem();
            // The link is made only when a parent is present. It relies on base.CreateItem
            // returning a PostoAplicacao.
            if (this.ParentObject != null)
                (ret as PostoAplicacao).refPosto = this.ParentObject.ID;

            return ret;
        }

    }
}
