/*
 * Declares the Bilhetica settings of a product. They are tied to the product through refProduto
 * instead of by inheriting ItblProdutoBase.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Interfaces
{
    /// <summary>
    /// Descrição resumida de ItblProdutoBilhetica
    /// </summary>
    public interface ItblProdutoBilhetica
    {
        int BilheteGrupoQuant { get; set; }
        bool EntradaUnica { get; set; }

        bool ForcaClassificacao { get; set; }
        bool ImpressaoBilheteUnico { get; set; }
        bool IsBilheteGrupo { get; set; }
        int LimiteMaxDiario { get; set; }
        int NumeroDias { get; set; }
        long refProduto { get; set; }
        int TipoVenda { get; set; }
        /// <summary>
        /// The ValidadeVenda dates are non-nullable DateTime, so the Usa flags beside them are how
        /// this contract marks a bound as unused.
        /// </summary>
        bool UsaValidadeVendaFim { get; set; }
        bool UsaValidadeVendaInicio { get; set; }
        DateTime ValidadeVendaFim { get; set; }
        DateTime ValidadeVendaInicio { get; set; }
    }


}
