/*
 * Lists period blocks and opens each in ivAvencaPeriodicidadePeriodo for editing. ShowAll loads
 * every block, while ShowByPeriodicidade loads only one periodicidade's blocks and makes it the
 * parent object, so that CreateItem links new blocks to it.
 */
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade.Periodos
{
    public partial class lvAvencaPeriodicidadePeriodo : ListViewer
    {
        public lvAvencaPeriodicidadePeriodo()
        {
            InitializeComponent();

            this.SetViewerType<ivAvencaPeriodicidadePeriodo>();
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAvencaPeriodicidadePeriodo, AvencaPeriodicidadeBlocoList>();
        }

        public static DialogResult ShowByPeriodicidade(AvencaPeriodicidade per)
        {
            // A null periodicidade gives an empty title rather than a null dereference.
            string title = per == null ? "" : per.Nome + " - " + MioResources.Periodos;
            // per is passed as both the loader argument and the parent object.
            return Show<lvAvencaPeriodicidadePeriodo, AvencaPeriodicidade>(p => AvencaPeriodicidadeBlocoList.GetByPeriodicidade(p), per, per, title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var retorno = base.CreateItem();
            // Without a parent, a new block keeps the link that base.CreateItem gave it.
            if (this.ParentObject != null)
                (retorno as AvencaPeriodicidadeBloco).refAvencaPeriodicidade = this.ParentObject.ID;


            return retorno;
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            this.AddColumn("Nome", MioResources.Nome, 100);
        }
    }
}
