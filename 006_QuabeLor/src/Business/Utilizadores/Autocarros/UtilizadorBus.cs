using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Pendentes.Vendas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.Utilizadores.Autocarros
{
    /// <summary>
    /// Resultado da venda de um passe: Ok, a mensagem de erro e o documento emitido.
    /// </summary>
    public class UtilizadorPasseVendaResult
    {
        public bool Ok { get; private set; }
        public string ErrorMsg { get; private set; }
        public Documento Documento { get; private set; }

        public static UtilizadorPasseVendaResult NewOk(Documento documento)
        {
            return new UtilizadorPasseVendaResult { Ok = true, ErrorMsg = "", Documento = documento };
        }

        public static UtilizadorPasseVendaResult Error(string msg)
        {
            return new UtilizadorPasseVendaResult { Ok = false, ErrorMsg = msg };
        }
    }

    /// <summary>
    /// As vendas de autocarro de um utilizador (Utilizador.Bus).
    /// </summary>
    public class UtilizadorBus
    {
        readonly Utilizador _utilizador;

        public UtilizadorBus(Utilizador utilizador)
        {
            _utilizador = utilizador;
        }

        /// <summary>
        /// Vende ao utilizador o produto do passe: emite, na série dada e na conta normal do utilizador, um documento
        /// com uma linha do produto ao preço que as regras do produto lhe dão (GetPrecoProduto), e integra-o. O passe
        /// (a venda pendente) é gravado por quem chama, ligado à primeira linha do documento.
        /// </summary>
        public UtilizadorPasseVendaResult VendaPasse(bool TransStart, TipoDocumentoSerie serie, Produto produto, VendaPendenteBUS passe)
        {
            if (serie == null)
                return UtilizadorPasseVendaResult.Error(MioResources.Tem_de_indicar_serie_documento);
            if (produto == null || passe == null)
                return UtilizadorPasseVendaResult.Error(MioResources.Tem_de_indicar_passe);

            UtilizadorConta conta = _utilizador.GetForcedConta(ContaTipos.Normal);
            PrecoProduto preco = produto.GetBusiness().GetPrecoProduto(conta, _utilizador, 0);

            Documento doc = new Documento(_utilizador.Database);
            doc.FillUtilizador(serie, Sige3AppBase.Now, _utilizador, conta, null);
            doc.Linhas.AddNormal(produto, produto.Descricao, 1, preco);

            InsertAndIntegrateResult res = doc.InsertAndIntegrate(TransStart);
            if (!res.InsertResult)
                return UtilizadorPasseVendaResult.Error(MioResources.ErroInterno);
            if (!res.IsOk())
                return UtilizadorPasseVendaResult.Error(MioResources.ErroIntegrarDocumento_ + "\r\n" + res.IntegracaoResult.GetErrorMsg());
            return UtilizadorPasseVendaResult.NewOk(doc);
        }
    }
}
