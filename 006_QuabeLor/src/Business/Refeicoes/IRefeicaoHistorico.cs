/*
 * Declares a history entry for a Refeicao. It holds the entry's Tipo, Origem, Quant and
 * DataMarcacao, and the document line and document behind it. It also gives the product, the
 * refeitorio, the price, the error state and checks for which kind of movement it is.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface IRefeicaoHistorico
    {
        long ID { get; set; }

        Boolean CanDelete();

        Boolean CanUpdate();

        DateTime DataMarcacao { get; }

        string DisplayName { get; }

        /// <summary>
        /// ErrorMsg and NoError report the entry's error state next to the CanDelete and CanUpdate
        /// checks.
        /// </summary>
        String ErrorMsg();

        ItblDocumentoLinha DocumentoLinha { get; }

        ItblDocumento GetDocumento();

        IDBEntityListBase GetListInstance();

        PrecoRefeicao GetPrecoRefeicao();

        ItblProduto GetProduto();

        ItblRefeitorio GetRefeitorio();

        /// <summary>
        /// The Is checks are separate members, so callers ask through them instead of comparing
        /// Tipo themselves.
        /// </summary>
        bool IsAnulacao();

        bool IsAnulacaoMulta();

        Boolean IsConsumo();

        bool IsMarcacao();

        bool IsMarcacaoMulta();

        Boolean NoError { get; }

        ItblProduto Produto { get; }

        int Quant { get; set; }

        ItblRefeitorio Refeitorio { get; }

        RefeicaoMarcacaoTipos Tipo { get; set; }

        RefeicaoOrigem Origem { get; set; }
    }
}
