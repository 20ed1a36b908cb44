/*
 * Lists EntradaAutomatica records in a single Nome column and edits them with
 * ivEntradaAutomaticaProdutos. New items take the parent object's ID when a parent is set.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public partial class lvEntradaAutomaticaProdutos : ListViewer
    {
        public lvEntradaAutomaticaProdutos()
        {
            InitializeComponent();
            Title = MioResources.EntradasAutomaticasProdutos;
            SetViewerType<ivEntradaAutomaticaProdutos>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            // If base.CreateItem returns something other than an EntradaAutomatica, the as cast
            // yields null and setting ID throws when a parent is present.
            var v =  base.CreateItem();
            if (ParentObject != null)
                (v as EntradaAutomatica).ID = ParentObject.ID;

            return v;
        }

        public static DialogResult ShowAll()
        {
            // Opens this list over an EntradaAutomaticaList and returns the dialog's result.
            return ShowAll<lvEntradaAutomaticaProdutos, EntradaAutomaticaList>();
        }



        
    }
}
