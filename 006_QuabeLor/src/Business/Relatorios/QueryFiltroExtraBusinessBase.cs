namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de QueryFiltroExtra.
	/// </summary>
	public abstract class QueryFiltroExtraBusinessBase {
		/// <summary>
		/// Holds the extra query filter this business logic works on.
		/// </summary>
		protected IQueryFiltroExtra _parent;

		public QueryFiltroExtraBusinessBase(IQueryFiltroExtra parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de QueryFiltroExtraList.
	/// </summary>
	public abstract class QueryFiltroExtraListBusinessBase {
		/// <summary>
		/// Holds the list of extra query filters this logic works on.
		/// </summary>
		protected IQueryFiltroExtraList _parent;

		public QueryFiltroExtraListBusinessBase(IQueryFiltroExtraList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
