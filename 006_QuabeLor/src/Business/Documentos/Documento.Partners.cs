using System;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// O documento desfaz valores: um estorno, um documento de tipo de estorno (tipo negativo) ou uma nota de
        /// crédito. As exportações para contabilidade trocam nele o débito e o crédito.
        /// </summary>
        public bool IsTipoExtorno()
        {
            return IsExtorno || (int)TipoDocumentoTipo < 0 || TipoDocumentoTipo == TiposDocumento.NotaCredito;
        }

        /// <summary>
        /// Preenche o documento de uma venda ao terceiro (nome, NIF e morada do terceiro) na série e data dadas.
        /// </summary>
        public void FillTerceiro(TipoDocumentoSerie serie, DateTime data, QuabeLor.Business.Terceiros.Terceiro terceiro)
        {
            refTipoDocumentoSerie = serie == null ? 0 : serie.ID;
            Data = data;
            DataVencimento = data;
            Terceiro = terceiro;
            Nome = terceiro == null ? "" : terceiro.Nome;
            NIF = terceiro == null ? "" : terceiro.NIF;
            Morada = terceiro == null ? "" : terceiro.Morada;
            Status = DocumentoStatus.Aberto;
        }

        /// <summary>
        /// Preenche os dados do comprador de uma venda ao terceiro dado (o cliente público): o nome, a morada e o
        /// NIF são os dados ao documento, não os do terceiro.
        /// </summary>
        public void FillInformacaoVenda(QuabeLor.Business.Terceiros.Terceiro terceiro, string nome, string morada, string nif)
        {
            Terceiro = terceiro;
            Nome = nome;
            Morada = morada;
            NIF = nif;
        }

        /// <summary>
        /// O documento já foi estornado (tem estornos).
        /// </summary>
        public bool IsExtornado()
        {
            return Estornos.Count > 0;
        }

        /// <summary>
        /// Preenche o documento de uma venda ao utilizador, sem conta nem máquina de vending.
        /// </summary>
        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, QuabeLor.Business.Utilizadores.Utilizador ut)
        {
            FillUtilizador(serie, data, ut, null, null);
        }

        /// <summary>
        /// Grava e integra o documento (com os pagamentos dados, se os há) sem movimentar stock; a integração dos
        /// documentos só lança contas, por isso é o mesmo que InsertAndIntegrate.
        /// </summary>
        public InsertAndIntegrateResult InsertAndIntegrateSemIntegrarStock(bool TransStart, DocumentoPagamentoList pagamentos)
        {
            if (pagamentos != null) Pagamentos.AddRange(pagamentos);
            return InsertAndIntegrate(TransStart);
        }
    }
}
