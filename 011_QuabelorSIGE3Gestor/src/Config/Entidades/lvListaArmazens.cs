/*
 * Lists products per warehouse with code, description and stock columns, and hides the new, edit
 * and delete commands. Two dialog commands act on a selected ProdutoArmazem: one shows its
 * movements through lvMovimentosPA, the other transfers stock through ivTransferirPA. Each command
 * has a predicate that decides when it is offered. ShowAll loads a ProdutoList.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Produtos.IO;
using QuabeLor.Security;
using QuabeLor.SIGE3.Gestor.Produtos;


namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class lvListaArmazens : ListViewer
    {
        public lvListaArmazens()
            : base()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosArmazens;

            this.Icon = QuabeLor.Resources.Properties.Resources.armazem;

            this.Title = QuabeLor.Strings.MioResources.Produtos_em_Armazem;
            // This command is allowed only when TestarLinhas is true, meaning exactly one grid row
            // is selected.
            this.AddDialogCommand<ProdutoArmazem>(QuabeLor.Strings.MioResources.Ver_Movimentos, QuabeLor.Resources.Properties.Resources.icon_relatorio, lvMovimentosPA.ShowByProdutoArmazem, TestarLinhas);
            // A transfer needs stock above zero and a warehouse reference above zero. For example,
            // stock 5 with refArmazem 0 is refused, and so is stock 0 with refArmazem 3.
            this.AddDialogCommand<ProdutoArmazem>(QuabeLor.Strings.MioResources.Transferir_Stock, QuabeLor.Resources.Properties.Resources.alterar_estado, ivTransferirPA.ShowByProdutoArmazem, p => p.Stock > 0 && p.refArmazem > 0);
            this.HideNew = true;
            this.HideEdit = true;
            this.HideApagar = true;
        }

        /// <summary>
        /// The pa argument is ignored. Zero selected rows, or two or more, give false.
        /// </summary>
        private bool TestarLinhas(ProdutoArmazem pa)
        {
            return this.Grid.SelectedRows.Count == 1;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Codigo", QuabeLor.Strings.MioResources.Codigo, 20);
            this.AddColumn("Descricao", QuabeLor.Strings.MioResources.Descricao, 60);
            this.AddColumn("Stock", QuabeLor.Strings.MioResources.Stock, 20);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvListaArmazens, ProdutoList>();
        }

        /// <summary>
        /// When a parent is present, its ID is written into the new item's ProdutoID. This relies
        /// on the base returning a ProdutoArmazem.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase ret = base.CreateItem();

            if (this.ParentObject != null)
                (ret as ProdutoArmazem).ProdutoID = this.ParentObject.ID;

            return ret;
        }

    }
}
