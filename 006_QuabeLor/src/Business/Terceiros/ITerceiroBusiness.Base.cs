namespace QuabeLor.Business.Terceiros {
	/// <summary>
	/// Classe de negócio de TblTerceiro.
	/// </summary>
	public abstract class TerceiroBusinessBase {
		/// <summary>
		/// Holds the third-party row this logic works on.
		/// </summary>
		protected ItblTerceiro _parent;

		/// <summary>
		/// Derived classes supply the payment terms.
		/// </summary>
		public abstract ItblCondicaoPagamento GetCondicaoPagamento();

		/// <summary>
		/// Construtor de TerceiroBusinessBase
		/// </summary>
		protected internal TerceiroBusinessBase(ItblTerceiro parent) { 
			this._parent = parent;
		}
	}
}
