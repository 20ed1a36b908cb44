/*
 * Declares a document in two layers. ItblDocumentoBase carries the series, number, date, third
 * party, status and extorno fields. ItblDocumento adds customer, payment, cash-close and posto
 * fields, get-only names and totals, its lines, and the operations that insert and integrate it.
 * Integrar, InsertAndIntegrate and InsertAndIntegrateExtorno each take a bool TransStart as their
 * first argument.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Terceiros;

namespace QuabeLor.Business.Documentos
{
    public interface ItblDocumentoBase : IDBEntityBase,IParsable,IWebObject,IDBList
	{
		long DocumentoID{get;set;}
		long PC{get;set;}
		long USR{get;set;}
		long refTipoDocumentoSerie{get;set;}
		string Descricao{get;set;}
		int Num{get;set;}
		DateTime Data{get;set;}
		long refTerceiro{get;set;}
		/// <summary>
		/// Status uses DocumentoStatus, whose values step by ten (Aberto is 10, Integrado is 30).
		/// Fechado and Finalizado are aliases that both equal 30.
		/// </summary>
		DocumentoStatus Status{get;set;}
		/// <summary>
		/// The extorno pair: a long link to another document plus a bool flag.
		/// </summary>
		long refDocumentoExtorno{get;set;}
		bool Extorno{get;set;}
		DateTime UPD{get;set;}
		long refOperador{get;set;}
	}

    public interface ItblDocumento : ItblDocumentoBase
    {
        DateTime DataVencimento { get; set; }
        bool IsPendente { get; set; }
        string ModoEntrega { get; set; }
		string Morada { get; set; }
		string NIF { get; set; }
		string Nome { get; set; }
		long refCondicaoPagamento { get; set; }
		long refFechoCaixa { get; set; }
		long refListagemZ{ get; set; }
		long refPosto { get; set; }
        long refAnoLectivo { get; set; }
		long refUtilizador { get; set; }
		long refUtilizadorConta { get; set; }
        long refVending { get; set; }
        decimal Troco { get; set; }
		decimal ValorEntregue { get; set; }

        /// <summary>
        /// Get-only display names for the posto, the employee and the customer.
        /// </summary>
        string PostoNome { get; }
		string FuncionarioNome { get; }
		string ClienteNome { get; }

		/// <summary>
		/// Total, Hash and DocumentoNome are get-only, so callers cannot set them through this
		/// interface.
		/// </summary>
		decimal Total{ get; }
		string Hash { get; }
		string DocumentoNome { get; }

		string NumAsStr { get; }
		string InvoiceNoWithID { get; }

		ItblDocumentoLinhaList Linhas { get; }
        /// <summary>
        /// The new modifier gives this interface its own GetBusiness, typed as
        /// DocumentoBusinessBase.
        /// </summary>
        new DocumentoBusinessBase GetBusiness();

		IntegracaoResult Integrar(bool TransStart);
		/// <summary>
		/// VerificaSeEstornado is optional and defaults to true, so callers that omit it keep that
		/// check.
		/// </summary>
		InsertAndIntegrateResult InsertAndIntegrateExtorno(bool TransStart,ItblDocumento doc,bool VerificaSeEstornado = true);
        InsertAndIntegrateResult InsertAndIntegrate(bool TransStart);
        ItblUtilizador GetUtilizadorBase();
        ItblTerceiro GetTerceiroBase();

        /// <summary>
        /// Takes the document, its line list, the third party, the account and a description. It
        /// returns the same InsertAndIntegrateResult type as the insert calls.
        /// </summary>
        InsertAndIntegrateResult ForcaAnulaEmUtilizador(ItblDocumento doc, ItblDocumentoLinhaList lista, ItblTerceiro terceiro, ItblUtilizadorConta conta, string descricao);
    }
}
