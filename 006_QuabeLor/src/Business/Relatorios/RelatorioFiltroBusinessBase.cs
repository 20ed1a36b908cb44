namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de RelatorioFiltro.
	/// </summary>
	public abstract class RelatorioFiltroBusinessBase {
		/// <summary>
		/// Holds the report filter this business logic works on.
		/// </summary>
		protected IRelatorioFiltro _parent;

		public RelatorioFiltroBusinessBase(IRelatorioFiltro parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de RelatorioFiltroList.
	/// </summary>
	public abstract class RelatorioFiltroListBusinessBase {
		/// <summary>
		/// Holds the list of report filters this logic works on.
		/// </summary>
		protected IRelatorioFiltroList _parent;

		public RelatorioFiltroListBusinessBase(IRelatorioFiltroList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
