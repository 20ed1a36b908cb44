/*
 * Lists product-entry document types by name and edits each one with
 * ivEntradaProdutoTipoDocumento. ShowAll opens the list over an EntradaProdutoTipoDocumentoList
 * and returns the dialog result.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public partial class lvEntradaProdutoTipoDocumento : ListViewer
    {
        public lvEntradaProdutoTipoDocumento()
        {
            InitializeComponent();
            Title = MioResources.TiposDocumentos;
            SetViewerType<ivEntradaProdutoTipoDocumento>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvEntradaProdutoTipoDocumento, EntradaProdutoTipoDocumentoList>();
        }



        

        
    }
}
