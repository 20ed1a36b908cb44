/*
 * Lists printer-product links in four columns and opens ivImpressoraProdutos to edit them. ShowAll
 * loads every link through ImpressoraProdutoList. ShowByPrinter loads only the links of one
 * printer through GetByImpressora and gives the window a title built from that printer's name.
 * When a parent object is set, CreateItem fills in the new link's printer reference from it.
 */
using System;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    public partial class lvImpressoraProdutos : ListViewer
    {
        public lvImpressoraProdutos()
        {
            InitializeComponent();

            SetViewerType<ivImpressoraProdutos>();

            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The four widths add up to 100 (37 + 13 + 13 + 37), so the two name columns get
            // equal, wider shares.
            AddColumn("NomeImpressora", QuabeLor.Strings.MioResources.Impressora, 37);
            AddColumn("TipoImpressao", QuabeLor.Strings.MioResources.Tipo, 13);
            AddColumn("TamanhoImpressao", QuabeLor.Strings.MioResources.Tamanho, 13);
            AddColumn("NomeProduto", QuabeLor.Strings.MioResources.Produto, 37);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvImpressoraProdutos, Business.Utilizadores.Contas.ImpressoraProdutoList>();
        }

        public static DialogResult ShowByPrinter(Business.Utilizadores.Contas.Impressora v)
        {
            // For a printer named "Sala", the title is "Sala - " followed by the Produtos resource
            // text. For a null printer it is an empty string, and null is still passed on as the
            // loader argument.
            String titleName = v == null ? "" : v.Nome + " - " + QuabeLor.Strings.MioResources.Produtos;
            
            return Show<lvImpressoraProdutos, Business.Utilizadores.Contas.Impressora>(
                (p) => Business.Utilizadores.Contas.ImpressoraProdutoList.GetByImpressora(p),
                v,
                v,
                titleName);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            // Sets refImpressora to the parent's ID, because the edit form shows the printer name
            // but has no control to choose it. Without a parent, the item stays as the base
            // created it. The cast assumes the base creates an ImpressoraProduto, otherwise this
            // line throws.
            if (ParentObject != null) (item as Business.Utilizadores.Contas.ImpressoraProduto).refImpressora = ParentObject.ID;
            return item;
        }
    }

}
