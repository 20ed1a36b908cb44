namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Total.
	/// </summary>
	public abstract class TotalBusinessBase {
		/// <summary>
		/// Holds the total this business logic works on.
		/// </summary>
		protected ITotal _parent;

		public TotalBusinessBase(ITotal parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de TotalList.
	/// </summary>
	public abstract class TotalListBusinessBase {
		/// <summary>
		/// Holds the list of totals this logic works on.
		/// </summary>
		protected ITotalList _parent;

		public TotalListBusinessBase(ITotalList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
