namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de RelatorioFiltroExtra.
	/// </summary>
	public abstract class RelatorioFiltroExtraBusinessBase {
		/// <summary>
		/// Holds the extra report filter this business logic works on.
		/// </summary>
		protected IRelatorioFiltroExtra _parent;

		public RelatorioFiltroExtraBusinessBase(IRelatorioFiltroExtra parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de RelatorioFiltroExtraList.
	/// </summary>
	public abstract class RelatorioFiltroExtraListBusinessBase {
		/// <summary>
		/// Holds the list of extra report filters this logic works on.
		/// </summary>
		protected IRelatorioFiltroExtraList _parent;

		public RelatorioFiltroExtraListBusinessBase(IRelatorioFiltroExtraList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
