/*
 * Item editor for a GestaoEspacosProdutoLocal, where the user picks the product group it points
 * to. The constructor sets the icon, the access action and the localized captions, and DataBind,
 * after the base binding, ties the combo box to refProdutoGrupo with every product group, sorted
 * by name, as its choices.
 */
using System;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.Produtos
{
    public partial class ivGestaoEspacoProdutoLocal : ItemViewer
    {
        public ivGestaoEspacoProdutoLocal()
        {
            InitializeComponent();
            Icon = QuabeLor.Resources.Properties.Resources.Grupo;
            Action = Securities.Sistema.Rede.LocaisPontosAcesso;
             Title = MioResources.GestaoEspacos  + " - " + MioResources.GrupoProdutos;
             cLabel1.Text = MioResources.GrupoProdutos;
        }

        /// <summary>
        /// Typed view of base.Item; the as cast gives null when the base item is of another type.
        /// </summary>
        public GestaoEspacosProdutoLocal Item
        {
            get { return base.Item as GestaoEspacosProdutoLocal; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();


            cbGrupo.Bind(Item, GestaoEspacosProdutoLocal.MetaData.refProdutoGrupo, GetProdutoGrupoList());
            // DropDownList lets the user pick only a listed group and not type free text.
            cbGrupo.DropDownStyle = ComboBoxStyle.DropDownList;
          }



        /// <summary>
        /// Loads every product group and sorts the list by name before the combo box gets it.
        /// </summary>
        private ProdutoGrupoList GetProdutoGrupoList()
        {
            ProdutoGrupoList list = new ProdutoGrupoList(Sige3AppBase.Database);
            list.SelectAll();
            list.OrderByNome();
            return list;
        }
    }
}
