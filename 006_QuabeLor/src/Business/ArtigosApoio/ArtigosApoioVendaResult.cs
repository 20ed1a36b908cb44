/*
 * Represents the outcome of checking or making a sale of support items as one value of the nested
 * Results enum. The constructor is private, so every instance comes from the static factories.
 * Callers test IsOk and show GetErrorMsg, which turns each outcome into a message from
 * MioResources. The Error factory also keeps the exception that caused the failure.
 */
using QuabeLor.Strings;
using System;

namespace QuabeLor.Business.ArtigosApoio {
	public class ArtigosApoioVendaResult: ResultBase<ArtigosApoioVendaResult.Results> {
		private ArtigosApoioVendaResult(Results r) : base(r) {}

		/// <summary>
		/// Ok maps to an empty string. A value with no case here, such as an int cast to Results
		/// that is outside the enum, falls through to the unknown-result message.
		/// </summary>
		public override string GetErrorMsg() {
			switch(this.Result) {
				case Results.Ok:
					return "";
				case Results.Error:
					return QuabeLor.Strings.MioResources.ErroInterno;
				case Results.NaoImplementado:
					return QuabeLor.Strings.MioResources.Artigos_apoio_nao_implementados;
				case Results.ProdutoNaoPermiteArtigosApoio:
					return QuabeLor.Strings.MioResources.Produto_nao_permite_artigos_apoio;
				case Results.UtilizadorNull:
					return QuabeLor.Strings.MioResources.Utilizador_nao_indicado;
				case Results.UtilizadorNaoUsaArtigosApoio:
					return QuabeLor.Strings.MioResources.Utilizador_nao_utiliza_artigos_apoio;
				case Results.ProdutoNull:
					return QuabeLor.Strings.MioResources.Produto_nao_indicado;
				case Results.Bloqueado:
					return QuabeLor.Strings.MioResources.Bloqueado;
				case Results.Esgotado:
					return QuabeLor.Strings.MioResources.Esgotado;
			} 
			return QuabeLor.Strings.MioResources.Resultado_desconhecido;
		}

		public override bool IsOk() {
			return this.Result==Results.Ok;
		}

		public static ArtigosApoioVendaResult Ok() {
			return new ArtigosApoioVendaResult(Results.Ok);
		}

		/// <summary>
		/// Only this factory stores an exception, in _ex.
		/// </summary>
		public static ArtigosApoioVendaResult Error(Exception ex) {
			ArtigosApoioVendaResult apvr= new ArtigosApoioVendaResult(Results.Error);
			apvr._ex = ex;
			return apvr;
		}

		public static ArtigosApoioVendaResult NaoImplementado() {
			return new ArtigosApoioVendaResult(Results.NaoImplementado);
		}

		public static ArtigosApoioVendaResult ProdutoNaoPermiteArtigosApoio() {
			return new ArtigosApoioVendaResult(Results.ProdutoNaoPermiteArtigosApoio);
		}

		/// <summary>
		/// The user-null, user-not-using-support-items and product-null factories are internal, so
		/// only code in this assembly can report those outcomes.
		/// </summary>
		internal static ArtigosApoioVendaResult UtilizadorNull() {
			return new ArtigosApoioVendaResult(Results.UtilizadorNull);
		}

		internal static ArtigosApoioVendaResult UtilizadorNaoUsaArtigosApoio() {
			return new ArtigosApoioVendaResult(Results.UtilizadorNaoUsaArtigosApoio);
		}

		internal static ArtigosApoioVendaResult ProdutoNull() {
			return new ArtigosApoioVendaResult(Results.ProdutoNull);
		}

		public static ArtigosApoioVendaResult Bloqueado() {
			return new ArtigosApoioVendaResult(Results.Bloqueado);
		}

		public static ArtigosApoioVendaResult Esgotado() {
			return new ArtigosApoioVendaResult(Results.Esgotado);
		}

		public enum Results {
			Ok,
			Error,
			NaoImplementado,
			ProdutoNaoPermiteArtigosApoio,
			UtilizadorNull,
			UtilizadorNaoUsaArtigosApoio,
			ProdutoNull,
			Bloqueado,
			Esgotado
		}
	}
}
