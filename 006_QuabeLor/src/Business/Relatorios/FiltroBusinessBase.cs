namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Filtro.
	/// </summary>
	public abstract class FiltroBusinessBase {
		/// <summary>
		/// Holds the filter this business logic works on.
		/// </summary>
		protected IFiltro _parent;

		public FiltroBusinessBase(IFiltro parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de FiltroList.
	/// </summary>
	public abstract class FiltroListBusinessBase {
		/// <summary>
		/// Holds the list of filters this logic works on.
		/// </summary>
		protected IFiltroList _parent;

		public FiltroListBusinessBase(IFiltroList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
