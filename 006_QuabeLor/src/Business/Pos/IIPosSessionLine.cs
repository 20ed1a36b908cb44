/*
 * Declares one line of a Pos sale session: a product, a Refeicao or a Bus item with a double
 * quantity and an IPosSessionLineTipos kind. Callers check a quantity with the CanBuy methods and
 * match the line against items with IsTheSame. They change the quantity with SetQuant or IncQuant
 * and ask for the price that fits the line's kind.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Pos
{
    public interface IIPosSessionLine
    {
        ProdutoVendaResult CanBuyProduto(double quant);
        RefeicaoVendaResult CanBuyRefeicao(ItblRefeitorioList refeitorios, double quant);
        /// <summary>
        /// The Bus check also takes a date and the testaprecedencia and testaperiodovenda flags, so
        /// a caller can turn either test off.
        /// </summary>
        BusVendaResult CanBuyBus(double quant, DateTime data, bool testaprecedencia, bool testaperiodovenda);

        /// <summary>
        /// These CanBuy overloads take the same arguments as CanBuyBus and CanBuyRefeicao but
        /// return only a bool, not a result object.
        /// </summary>
        bool CanBuy(double quant, DateTime data, bool testaprecedencia, bool testaperiodovenda);

        bool CanBuy(ItblRefeitorioList refeitorios, double quant);

        void SetQuant(double quant);
        bool IsTheSameProduto(ItblProdutoBase produto);

        bool IsTheSameRefeicao(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto);

        bool IsTheSameRefeicao(DateTime dt, ItblRefeicaoPeriodo periodo);

        bool IsTheSameRefeicao(IProdutoRefeicao refeicao);

        bool IsTheSameBus(IProdutoBus bus);
        PrecoProduto GetPrecoProduto(long classeid);
        PrecoBus GetPrecoBus();
        PrecoRefeicao GetPrecoRefeicao(ItblProdutoPrecoTipos ppc, ItblProdutoPrecoTipos tabelap, long classeid);

        ItblProduto Produto { get; }
        double Quant { get; }

        IProdutoRefeicao Refeicao { get; }

        IProdutoBus Bus { get; }

        IPosSessionLineTipos Tipo { get; }

        void IncQuant();
    }
}
