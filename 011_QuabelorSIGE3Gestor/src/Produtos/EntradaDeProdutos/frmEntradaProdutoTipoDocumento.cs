using QuabeLor.Forms.NewForms.CommonForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    /// <summary>
    /// Pede ao operador o tipo de documento de uma entrada de produtos.
    /// </summary>
    public static class frmEntradaProdutoTipoDocumento
    {
        /// <summary>O tipo escolhido; null quando o operador cancela.</summary>
        public static EntradaProdutoTipoDocumento Run()
        {
            AskEntity ask = AskEntity.New<EntradaProdutoTipoDocumentoList>(MioResources.TipoDeDocumento);
            ask.AddColumn("Nome", MioResources.Nome, 100);
            EntradaProdutoTipoDocumentoList escolhidos = ask.Show<EntradaProdutoTipoDocumentoList>();
            return escolhidos.Count == 0 ? null : escolhidos[0];
        }
    }
}
