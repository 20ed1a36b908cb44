/*
 * Lists the products of a schedule and opens ivEncomendaScheduleProdutos for one. Two commands are
 * added: one opens a product's escalão price list, and the other runs the escalão wizard over the
 * selected products. CreateItem links new rows to the parent schedule. ShowByEncomendaSchedule
 * opens the list filtered to one schedule, with a title built from the schedule's name.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes;
using SecurityNS;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Produtos
{
    public partial class lvEncomendaScheduleProdutos : ListViewer
    {

        public lvEncomendaScheduleProdutos()
        {
            InitializeComponent();

            SetViewerType<ivEncomendaScheduleProdutos>();

            // Passes the product to ShowByProduto. The last argument is the security action name
            // that the escalão item viewer also uses.
            this.AddDialogCommand<Sige3.Encomendas.EncomendaScheduleProduto>(MioResources._AtribuirEscaloes, QuabeLor.Resources.Properties.Resources.Escaloes, Escaloes.lvEncomendaScheduleEscaloes.ShowByProduto, Securities.ComprasVendasCarregamentos.AgendaManuaisEscaloes.ActionName);

            // The predicate allows the command while at least one grid row is selected. With
            // ItemCommand off, Assistente ignores its argument and passes SelectedList to the
            // wizard.
            var wzd = this.AddDialogCommand<Sige3.Encomendas.EncomendaScheduleProduto>(MioResources.AssistenteEscaloes, QuabeLor.Resources.Properties.Resources.AssistenteEscaloes, Assistente, p => Grid.SelectedRows.Count > 0, Securities.ComprasVendasCarregamentos.AgendaManuaisProdutosAssistente.ActionName);
            wzd.ItemCommand = false;
            
        }

        protected override void DataBind()
        {
            base.DataBind();

           
            AddColumn("ProdutoNome", MioResources.Produto, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvEncomendaScheduleProdutos, Sige3.Encomendas.EncomendaScheduleProdutoList>();
        }

        public override IDBEntityBase CreateItem()
        {
            var o = base.CreateItem();
            
            // Copies the parent schedule's ID into the new product's foreign key. Without a
            // parent, the key keeps whatever base.CreateItem set.
            if (this.ParentObject != null) ((tblEncomendaScheduleProduto)(o as Sige3.Encomendas.EncomendaScheduleProduto)).refEncomendaSchedule = this.ParentObject.ID;

            return o;
        }

        System.Windows.Forms.DialogResult Assistente(Sige3.Encomendas.EncomendaScheduleProduto x)
        {
            return Gestor.Books.Schedule.Escaloes.frmAssistenteEscalao.Run(SelectedList<Sige3.Encomendas.EncomendaScheduleProdutoList>());
        }

        public static DialogResult ShowByEncomendaSchedule(Sige3.Encomendas.EncomendaSchedule schedule)
        {
            // A null schedule gives an empty title. A schedule named "Verão" gives "Verão - "
            // followed by the localized Produtos text.
            string t = schedule==null ? "" : schedule.Nome + " - "+ MioResources.Produtos;
            return Show<lvEncomendaScheduleProdutos, Sige3.Encomendas.EncomendaSchedule>(p => Sige3.Encomendas.EncomendaScheduleProdutoList.GetBySchedule(p), schedule, schedule, t);
        }


    }
}
