/*
 * List of the sub-locals of one access local, opened and edited through ivGestaoEspacoSubLocal.
 * ShowByLocal opens it for a given local, the single column shows the name, and CreateItem links
 * each new sub-local to the parent local.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.Produtos
{
    public partial class lvGestaoEspacoSubLocal : ListViewer
    {
        public lvGestaoEspacoSubLocal()
        {
            InitializeComponent();
            SetViewerType<ivGestaoEspacoSubLocal>();
            Title =  MioResources.GestaoEspacos + " - " + MioResources.Sub_locais ;
            }
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn (GestaoEspacoSubLocal.MetaData.Nome,
              MioResources.Nome, 100);
        
        }



        /// <summary>
        /// With a parent set, the new sub-local gets the parent's ID in refLocal; with no parent it
        /// stays unlinked.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase aux = base.CreateItem();
            if (ParentObject != null)
                (aux as GestaoEspacoSubLocal).refLocal = ParentObject.ID;
            return aux;
        }


        /// <summary>
        /// Rows come from the local's GetGestaoEspacoSubLocal call.
        /// </summary>
        public static DialogResult ShowByLocal(AcessoLocal al)
        {
            return Show<lvGestaoEspacoSubLocal, AcessoLocal>(p => p.GetGestaoEspacoSubLocal(), al, al, "");
        }




    }
}
