/*
 * Edits one EntradaProdutoTipoDocumento record. The constructor sets the security action, the
 * title and the type label's text. DataBind then binds the name text box to the item's Nome and
 * the type combo box to its Tipo.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public partial class ivEntradaProdutoTipoDocumento : ItemViewer
    {
        public ivEntradaProdutoTipoDocumento()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosTipoDoc;
            Title = MioResources.TipoDeDocumento;
            cLabel2.Text = MioResources.Tipo;
        }

        /// <summary>
        /// Gives a typed view of the base Item; the getter returns null when the base item is not
        /// an EntradaProdutoTipoDocumento.
        /// </summary>
        public new EntradaProdutoTipoDocumento Item
        {
            get { return base.Item as EntradaProdutoTipoDocumento;  }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            // The combo box offers only these four ProdutoIOTipo values, shown through
            // EnumList.Format.
            var l = new List<ProdutoIOTipo>(new ProdutoIOTipo[] { ProdutoIOTipo.Nenhum, ProdutoIOTipo.Entrada, ProdutoIOTipo.Saida, ProdutoIOTipo.Transferencia, });
            cbTipo.Bind(Item, "Tipo",  EnumList.Format, l);

        }
    }
}
