/*
 * Lists escalão price rows, either all of them through ShowAll or those of one schedule product
 * through ShowByProduto, and opens ivEncomendaScheduleEscaloes for a row. When the list has a
 * parent, CreateItem links each new row to that product.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Resources.Properties;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes
{
    public partial class lvEncomendaScheduleEscaloes : ListViewer
    {

        public lvEncomendaScheduleEscaloes()
        {
            InitializeComponent();

            SetViewerType<ivEncomendaScheduleEscaloes>();

            Title = MioResources.PrecosIniciaisEscalao;
        
        }

        protected override void DataBind()
        {
            base.DataBind();


            // The widths 70 and 30 add up to 100. The field names must match properties on the
            // listed objects.
            AddColumn("EscalaoNome", MioResources.Escalao, 70);
            AddColumn("PrecoAsStr", MioResources.Preco, 30);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvEncomendaScheduleEscaloes, Sige3.Encomendas.EncomendaScheduleEscalao_List>();
        }

        public static DialogResult ShowByProduto(Sige3.Encomendas.EncomendaScheduleProduto prod)
        {
            // The lambda loads only the rows of the given product. prod is passed twice, and the
            // title string is empty.
            return Show<lvEncomendaScheduleEscaloes, Sige3.Encomendas.EncomendaScheduleProduto>(p => Sige3.Encomendas.EncomendaScheduleEscalao_List.GetByScheduleProduto(p), prod, prod, "");
        }

        public override IDBEntityBase CreateItem()
        {
            var o = base.CreateItem();

            // Copies the parent product's ID into the new row's foreign key, reached through the
            // two casts. Without a parent, the key keeps whatever base.CreateItem set.
            if (this.ParentObject != null) ((tblEncomendaScheduleEscalao)(o as Sige3.Encomendas.EncomendaScheduleEscalao)).refEncomendaScheduleProduto = this.ParentObject.ID;

            return o;
        }
    }
}
