/*
 * Lists Dominio records in name and domain columns, using ivDominio as the item editor. ShowAll
 * loads every record through DominioList.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Armazems;

namespace QuabeLor.SIGE3.Gestor.Config.Dominios
{
    public partial class lvDominio : ListViewer
    {
        public lvDominio()
            : base()
        {
            InitializeComponent();

            this.SetViewerType<ivDominio>();
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;
            this.Title = QuabeLor.Strings.MioResources.Dominios;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 30);
            // The column shows the Dominio property but takes its header from the Inicio resource.
            // The widths 30 and 70 add up to 100.
            this.AddColumn("Dominio", QuabeLor.Strings.MioResources.Inicio, 70);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            // Returns the base item unchanged and sets no parent link.
            QuabeLor.Data.IDBEntityBase ret = base.CreateItem();
            return ret;
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvDominio, DominioList>();
        }

    }
}
