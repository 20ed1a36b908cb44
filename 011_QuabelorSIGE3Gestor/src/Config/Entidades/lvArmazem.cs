/*
 * Lists warehouses with ivArmazem as the item viewer, either all of them or only those of one
 * establishment. When that establishment is the parent object, new warehouses are tied to it.
 */
using QuabeLor.Business;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class lvArmazem : ListViewer
    {
        public lvArmazem()
        {
            InitializeComponent();

            this.SetViewerType<ivArmazem>();
            this.Icon = QuabeLor.Resources.Properties.Resources.armazem;
            this.Title = QuabeLor.Strings.MioResources.Armazens;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Outside Factory mode the establishment name is shown beside the name at equal
            // widths. In Factory mode only the name is listed, at width 100.
            if(MioApplication.Params.ModoFuncionamentoSistema != QuabeLor.Types.Enums.FuncionamentoSistemaTipos.Factory)
            {
                this.AddColumn("Nome", MioResources.Nome, 50);
                this.AddColumn("EntidadeNome", MioResources.Estabelecimento, 50);
            }
            else
            {                
                this.AddColumn("Nome", MioResources.Nome, 100);
            }
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvArmazem, ArmazemList>();
        }

        public static System.Windows.Forms.DialogResult ShowByEstablecimento(Establecimento establecimento)
        {
            // The establishment is passed both as the argument for SelectByEstablecimento and as
            // the parent object that CreateItem reads.
            return ListViewer.Show<lvArmazem, Establecimento>(ArmazemList.SelectByEstablecimento, establecimento, establecimento, "");
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // With a parent set, a new warehouse takes its refEstablecimento from the parent's ID.
            // Without a parent, the item is returned as the base created it.
            if (this.ParentObject != null) (item as Armazem).refEstablecimento = this.ParentObject.ID;

            return item; 
        }
    }
}
