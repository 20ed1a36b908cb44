/*
 * Declares what a user object offers for meal bookings. Sale checks and purchases (CanSell,
 * Comprar, ComprarPeriodo) return RefeicaoVendaResult. Consumption members (Consumir,
 * GetCanConsumir, ConsumirTeste, ConsumirServer) return RefeicaoConsumoResult. The remaining
 * members look up bookings, canteens, ticket series, the shift and the price level for a date.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Refeicoes.MarcacaoProvisoria;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores.Refeicoes;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.Sige3.Utilizadores
{
    public interface IUtilizador_Refeicoes
    {
        void AddRefeicaoInfo(ItblRefeicaoMarcacao r, long origemid);
        /// <summary>
        /// When a call goes through this interface, the defaults for rlinhas and agenda come from
        /// this declaration; a class that implements it applies its own defaults only when called
        /// through the class type.
        /// </summary>
        RefeicaoVendaResult CanSell(ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data, int quant, bool testQuant, bool testRefeitorio, ISellSession sell, List<IRefeicao> rlinhas = null, ItblRefeicaoAgenda agenda = null);
        /// <summary>
        /// This is the canteen-list form of the overload above. A literal null placed right after
        /// sell fits both this overload and the next one, so the compiler reports an ambiguous call
        /// unless the argument is cast or named.
        /// </summary>
        RefeicaoVendaResult CanSell(ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data, int quant, bool testQuant, bool testRefeitorio, ISellSession sell, List<IRefeicao> rlinhas = null, ItblRefeicaoAgenda agenda = null);
        /// <summary>
        /// Adds NomePosto and testa, which defaults to true; named arguments tell this overload
        /// apart from the one above.
        /// </summary>
        RefeicaoVendaResult CanSell(ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data, int quant, bool testQuant, bool testRefeitorio, ISellSession sell, string NomePosto, bool testa = true, List<IRefeicao> rlinhas = null, ItblRefeicaoAgenda agenda = null);
        /// <summary>
        /// Takes a list of dates, where Comprar takes a single date and a double quantity.
        /// </summary>
        RefeicaoVendaResult ComprarPeriodo(bool TransStart, ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, ItblProduto produto, List<DateTime> datas, bool testaSaldo, bool forcaMulta, IRefeicaoTag tag, bool testaregra, bool multiplos, bool docInterno);
        /// <summary>
        /// Has GetCanConsumir's parameters in the same order, plus regista after quant and tag
        /// before produto.
        /// </summary>
        RefeicaoConsumoResult Consumir(ItblRefeitorioList refs, ItblRefeicaoPeriodo periodo, DateTime data, int quant, bool regista, bool testIsIn, ItblRefeicaoTurno turno, bool testTurno, bool testRefeitorio, IRefeicaoTag tag, ItblProduto produto,IRefeicao rm);
        RefeicaoConsumoResult ConsumirServer(DateTime dt, ItblRefeitorioList refeitorios, bool regista);
        RefeicaoConsumoResult ConsumirTeste(ItblRefeitorioList refs, ItblRefeicaoPeriodo periodo, DateTime data);
        Boolean Consumiu(DateTime dataAProcessar);
        void FillDocumento(ItblDocumento idoc, IRefeicaoTag itag);
        RefeicaoConsumoResult GetCanConsumir(ItblRefeitorioList refs, ItblRefeicaoPeriodo periodo, DateTime data, int quant, bool testIsIn, ItblRefeicaoTurno turno, bool testTurno, bool testRefeitorio, ItblProduto produto, IRefeicao rm);
        ItblEscalaoRefeicao GetEscalaoRefeicao(DateTime dt);
        IRefeicaoList1 GetMarcadas(DateTime inicio, DateTime fim);
        int GetMarcadasQualquerUtilizador(ItblRefeicaoPeriodo periodo, DateTime data);
        /// <summary>
        /// Narrows the previous overload to one canteen id.
        /// </summary>
        int GetMarcadasQualquerUtilizador(ItblRefeicaoPeriodo periodo, DateTime data, long IDRefeitorio);
        ItblRefeicaoAgendaList GetRefeicaoAgendaList(ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data);
        IRefeicaoList1 GetRefeicaoMarcacaoListBy(ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data);
        IRefeicaoList1 GetRefeicaoMarcacaoListBy(ItblRefeicaoPeriodo periodo, DateTime data);
        IRefeicaoList1 GetRefeicaoMarcacaoListBy(DateTime data);
        ItblRefeicaoMarcacaoProvisoriaList GetRefeicaoMarcacaoProvisoriaListBy(ItblRefeicaoPeriodo periodo, DateTime data);
        IRefeicaoList1 GetRefeicoes();
        IRefeicaoList1 GetRefeicoesAnular();
        ItblRefeitorio GetRefeitorioDefault();
        ItblRefeitorioList GetRefeitorios();
        ItblRefeitorioList GetRefeitoriosByDataPeriodo(DateTime data, ItblRefeicaoPeriodo periodo);
        ItblRefeitorio GetRefeitorioValido(ItblRefeitorioList refeitorios);
        Int32 GetSaldoSenhaRefeicao(IRefeicao r);
        ItblTipoDocumentoSerie GetTicketSerie(DateTime data, Boolean docInterno);
        ItblRefeicaoTurno GetTurno();
        IRefeicaoList1 GetUtilizadorRefeicao(ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, DateTime data, ItblProduto produto);
        IRefeicaoList1 GetUtilizadorRefeicao(ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, DateTime data, Boolean testrefeitorio);
        /// <summary>
        /// Returns an Int64 rather than a bool.
        /// </summary>
        Int64 IsRefeitorioValido1(ItblRefeitorio refeitorio);
        IProdutoRefeicao NewProdutoRefeicao(ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, ItblProduto produto, ItblRefeicaoRegra regra, DateTime data, ItblRefeicaoAgenda agenda);
        IRefeicao NewRefeicaoMarcacao();
        /// <summary>
        /// The default canteen is reachable three ways: this get-only property,
        /// GetRefeitorioDefault and the settable id refRefeitorioDefault. Nothing in this interface
        /// ties the three together.
        /// </summary>
        ItblRefeitorio RefeitorioDefault { get; }
        ItblRefeitorioList Refeitorios { get; }
        long refRefeitorioDefault { get; set; }
        /// <summary>
        /// Quantity is a double here, while CanSell takes an int.
        /// </summary>
        RefeicaoVendaResult Comprar(bool TransStart, ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data, bool testaSaldo, bool forcaMulta, IRefeicaoTag tag, double qtd, bool verificaRegra);
        IRefeicaoList1 GetParaConsumo(DateTime dateTime, ItblRefeitorio refe, ItblRefeicaoPeriodo periodo, long ProdutoID);
        /// <summary>
        /// Shaped like GetParaConsumo, but its last parameter is an int p rather than a long
        /// ProdutoID.
        /// </summary>
        IRefeicaoList1 GetParaConsumoTotal(DateTime dateTime, ItblRefeitorio refe, ItblRefeicaoPeriodo periodo, int p);
    }
}
