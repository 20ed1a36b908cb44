/*
 * List of the product-group links of one access local, opened and edited through
 * ivGestaoEspacoProdutoLocal. ShowByLocal opens it for a given local, the single column shows the
 * group name, and CreateItem links each new entry to the parent local.
 */
using System;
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
    public partial class lvGestaoEspacoProdutoLocal : ListViewer
    {
        public lvGestaoEspacoProdutoLocal()
        {
            InitializeComponent();
            this.SetViewerType<ivGestaoEspacoProdutoLocal>();
            Action = Securities.Sistema.Rede.LocaisPontosAcesso;
            Title = MioResources.GestaoEspacos + " - " + MioResources.GruposProdutos;
        }
        protected override void DataBind()
        {
            base.DataBind();

                // The column binds to the ProdutoGrupoNome property by its name given as a string.
                AddColumn ("ProdutoGrupoNome" , 
                MioResources.GruposProdutos, 100);
        
        }

        /// <summary>
        /// With a parent set, the new entry gets the parent's ID in refacessolocal; with no parent
        /// it is returned unlinked.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase aux = base.CreateItem();
            if (ParentObject != null)
                (aux as GestaoEspacosProdutoLocal).refacessolocal = ParentObject.ID;
            return aux;
        }


        /// <summary>
        /// Opens the list for one local, whose GetGrupoProdutosEspacos call supplies the rows; the
        /// local is passed in two argument positions.
        /// </summary>
        public static DialogResult ShowByLocal(AcessoLocal al)
        {
            return Show<lvGestaoEspacoProdutoLocal, AcessoLocal>(p => p.GetGrupoProdutosEspacos(), al, al, "");
        }
    }
}
