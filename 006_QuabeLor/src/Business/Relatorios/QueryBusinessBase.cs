namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Query.
	/// </summary>
	public abstract class QueryBusinessBase {
		/// <summary>
		/// Holds the query this business logic works on.
		/// </summary>
		protected IQuery _parent;

		public QueryBusinessBase(IQuery parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de QueryList.
	/// </summary>
	public abstract class QueryListBusinessBase {
		/// <summary>
		/// Holds the list of queries this logic works on.
		/// </summary>
		protected IQueryList _parent;

		public QueryListBusinessBase(IQueryList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
