using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// A sessão de um utilizador numa fotocopiadora: aberta numa conta, junta cada cópia como linha de um documento da
    /// conta (o produto da fotocopiadora para o tamanho e tipo da cópia, senão o seu produto por omissão, ao preço que
    /// as regras do produto dão ao utilizador) e, ao fechar, grava e integra esse documento, que debita a conta.
    /// </summary>
    public class UtilizadorCopier
    {
        /// <summary>
        /// Os créditos cabem em 4 dígitos na trama da fotocopiadora.
        /// </summary>
        const int MaxCreditos = 9999;

        readonly Utilizador _ut;
        UtilizadorConta _conta;
        Copier _copier;
        CopierProdutoList _produtos;
        Documento _doc;

        public UtilizadorCopier(Utilizador ut)
        {
            _ut = ut;
        }

        /// <summary>
        /// Abre a sessão na conta e na fotocopiadora dadas, com um documento vazio da conta na série dos talões.
        /// </summary>
        public void BeginSession(UtilizadorConta conta, Copier copier)
        {
            _conta = conta;
            _copier = copier;
            _produtos = copier.Produtos;
            DateTime agora = Sige3AppBase.Now;
            _doc = new Documento(_ut.Database);
            _doc.FillUtilizador(MioApplication.SIGE.Params.Serie.GetSerie(agora, TipoConfiguracaoSerie.Ticket), agora, _ut, conta, null);
            _doc.Descricao = copier.Nome;
        }

        /// <summary>
        /// Quantas cópias do produto por omissão da fotocopiadora o saldo da conta ainda paga, descontadas as cópias da
        /// sessão (0 sem sessão ou sem produto; o máximo da trama quando a cópia não custa nada).
        /// </summary>
        public int GetCreditos()
        {
            if (_doc == null || _conta == null) return 0;
            Produto produto = _copier.ProdutoDefault;
            if (produto == null) return 0;
            decimal disponivel = -_conta.Saldo - _doc.Linhas.TotalComIva;
            if (disponivel <= 0) return 0;
            decimal preco = GetPreco(produto).ValorComIva;
            if (preco <= 0) return MaxCreditos;
            return (int)Math.Min(MaxCreditos, Math.Floor(disponivel / preco));
        }

        /// <summary>
        /// Junta uma cópia do tamanho e tipo dados ao documento da sessão.
        /// </summary>
        public void AddCopy(TamanhosCopia tamanho, TiposCopia tipo)
        {
            if (_doc == null) return;
            Produto produto = null;
            foreach (CopierProduto p in _produtos)
                if (p.Tamanho == (int)tamanho && p.TipoCopia == (int)tipo)
                    produto = p.Produto;
            if (produto == null) produto = _copier.ProdutoDefault;
            if (produto == null) return;

            foreach (DocumentoLinha l in _doc.Linhas)
                if (l.refProduto == produto.ID)
                {
                    l.Quant++;
                    return;
                }
            _doc.Linhas.AddNormal(produto, produto.Descricao, 1, GetPreco(produto));
        }

        /// <summary>
        /// Fecha a sessão: com cópias, grava e integra o documento (numa transacção própria quando TransStart) e
        /// devolve-o; sem cópias, ou se a gravação falhar, devolve null.
        /// </summary>
        public Documento EndSession(bool TransStart)
        {
            Documento doc = _doc;
            _doc = null;
            _conta = null;
            _copier = null;
            _produtos = null;
            if (doc == null || doc.Linhas.Count == 0) return null;
            return doc.InsertAndIntegrate(TransStart).IsOk() ? doc : null;
        }

        /// <summary>
        /// O preço do produto para o utilizador na conta da sessão (as regras do produto: GetPrecoProduto).
        /// </summary>
        PrecoProduto GetPreco(Produto produto)
        {
            return produto.GetBusiness().GetPrecoProduto(_conta, _ut, 0);
        }
    }
}
