/*
 * Checks whether a user account can pay an amount. AnaliseSaldo branches on the account type,
 * reading this account's available amount and, for some types, the user's normal account. It
 * returns Ok, Insuficiente, LimiteDiarioExcedido, TipoContaInvalido or a transfer result.
 * Subclasses supply the user, the balance and the day's consumption, and credit comes from the
 * user's business object. The overloads turn a total, or a meal or extension price, into the two
 * amounts.
 */
namespace QuabeLor.Business.Utilizadores.Contas {
	using System;

	using QuabeLor.Business.Pos;

	/// <summary>
	/// Classe de negócio de TblUtilizadorConta.
	/// </summary>
	public abstract class UtilizadorContaBusinessBase {
		protected ItblUtilizadorConta _parent;

		public abstract ItblUtilizador GetUtilizador();
		public abstract decimal GetConsumoDoDia(DateTime dt);
		public abstract decimal GetSaldo();

		protected internal UtilizadorContaBusinessBase(ItblUtilizadorConta parent) {
			this._parent= parent;
		}

		/// <summary>
		/// A zero total on an account that can sell with a negative balance is accepted before the
		/// type is looked at. An unlisted type gives TipoContaInvalido.
		/// </summary>
		public virtual AnaliseSaldoResult AnaliseSaldo(decimal valor, decimal valor2, DateTime dt, bool limiteDiario) {
			if(valor+valor2==0 && this._parent.PodeVenderSaldoNegativo()) return AnaliseSaldoResult.Ok();
			switch(this._parent.Tipo) {
				case ContaTipos.AutoConsumo:
					return AnaliseSaldoResult.Ok();
				case ContaTipos.Suplementos:
					if(this.GetSaldoComCreditoInv()<valor) return AnaliseSaldoResult.Insuficiente();
					return AnaliseSaldoResult.Ok();
				case ContaTipos.Normal:
					if(this.GetSaldoComCreditoInv()<valor) return AnaliseSaldoResult.Insuficiente();
					// The daily limit is checked only when the user has a positive limit and the
					// caller passes true.
					if(this.GetUtilizador().LimiteDiario>0 && limiteDiario && this.GetConsumoDoDia(dt) + valor > this.GetUtilizador().LimiteDiario) return AnaliseSaldoResult.LimiteDiarioExcedido();
					return AnaliseSaldoResult.Ok();
				case ContaTipos.VisitasEstudo:
					// valor is checked against the normal account and valor2 against this one.
					// Example: own 30, valor2 50, normal 100, valor 20. Since 30 < 50 but 30 + 100
					// >= 70, the result is SoComTransferencia(20, 30).
					ItblUtilizadorConta ct= this.GetContaNormal();
					if(valor>0 && ct.GetBusiness().GetSaldoComCreditoInv()<valor) return AnaliseSaldoResult.Insuficiente();
					if(this.GetSaldoComCreditoInv() >= valor2) return AnaliseSaldoResult.Ok();
					if(this.GetSaldoComCreditoInv() + ct.GetBusiness().GetSaldoComCreditoInv() < (valor+valor2)) return AnaliseSaldoResult.Insuficiente();
					return AnaliseSaldoResult.SoComTransferencia(valor2-this.GetSaldoComCreditoInv(), this.GetSaldoComCreditoInv());
				case ContaTipos.Subsidiada:
					ct=this.GetContaNormal();
					if(valor>0 && ct.GetBusiness().GetSaldoComCreditoInv()<valor) return AnaliseSaldoResult.Insuficiente();
					if(this.GetSaldoComCreditoInv() >= valor2) return AnaliseSaldoResult.Ok();
					if(this.GetSaldoComCreditoInv() + ct.GetBusiness().GetSaldoComCreditoInv() < (valor+valor2)) return AnaliseSaldoResult.Insuficiente();
					return AnaliseSaldoResult.SoComTransferencia(valor2-this.GetSaldoComCreditoInv(), this.GetSaldoComCreditoInv());
				case ContaTipos.Livros:
					ct=this.GetContaNormal();
					if(this.GetSaldoComCreditoInv()>=valor) return AnaliseSaldoResult.Ok();
					if(this.GetSaldoComCreditoInv() + ct.GetBusiness().GetSaldoComCreditoInv() < (valor+valor2)) return AnaliseSaldoResult.Insuficiente();
					return AnaliseSaldoResult.SoComTransferencia(valor2-this.GetSaldoComCreditoInv(), this.GetSaldoComCreditoInv());
				case ContaTipos.Artigos_de_apoio:
					// A zero amount is accepted whatever the balance.
					if(valor!=0 && GetSaldoComCreditoInv()<valor) return AnaliseSaldoResult.Insuficiente();
					return AnaliseSaldoResult.Ok();
			}
			return AnaliseSaldoResult.TipoContaInvalido();
		}

		public AnaliseSaldoResult AnaliseSaldo(decimal total, DateTime dt, bool LimiteDiario) {
			return this.AnaliseSaldo(total, 0, dt, LimiteDiario);
		}

		public AnaliseSaldoResult AnaliseSaldo(Produtos.PrecoRefeicao preco, DateTime dt, bool LimiteDiario, double qtd) {
			// Quantity is converted to decimal and multiplies both totals. For example, qtd 2 with
			// totals 3.5 and 1 gives 7 and 2.
			return this.AnaliseSaldo(((decimal) qtd)*preco.Total1, ((decimal) qtd)*preco.Total2, dt, LimiteDiario);
		}

		public AnaliseSaldoResult AnaliseSaldo(Produtos.PrecoProlongamento preco, DateTime dt, bool LimiteDiario) {
			return this.AnaliseSaldo(preco.Total1, preco.Total2, dt, LimiteDiario);
		}

		public virtual ItblUtilizadorConta GetContaNormal() {
			if(this._parent.Tipo==ContaTipos.Normal) return this._parent;
			ItblUtilizador user=GetUtilizador();
			if(user==null) return null;
			return user.GetBusiness().GetContaNormal();
		}

		public virtual  ItblUtilizadorConta GetContaArtigosApoio() {
			if(this._parent.Tipo==ContaTipos.Normal) return this._parent;
			ItblUtilizador user=GetUtilizador();
			if(user==null) return null;
			ItblUtilizadorContaList contaList= user.GetBusiness().GetContas();
			foreach(ItblUtilizadorConta conta in contaList) {
				if(conta.Tipo==ContaTipos.Artigos_de_apoio) return conta; 
			}
			return null;
		}

		public decimal GetSaldoComCredito() {
			// Example: saldo 10 and credit 25 give -15 here and 15 from GetSaldoComCreditoInv,
			// which is the value the checks compare with amounts.
			return this.GetSaldo() - this.GetCredito();
		}

		public decimal GetSaldoComCreditoInv() {
			return -this.GetSaldoComCredito();
		}

		public decimal GetCredito() {
			ItblUtilizador user=GetUtilizador();
			// A missing user counts as zero credit.
			if(user==null) return 0;
			return user.GetBusiness().GetCredito();
		}

		public string SaldoAsString {get{ return MioConv.MoneyToStr(this.GetSaldo());}}

	}
}
