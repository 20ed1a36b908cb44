namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Relatorio.
	/// </summary>
	public abstract class RelatorioBusinessBase {
		/// <summary>
		/// Holds the report this business logic works on.
		/// </summary>
		protected IRelatorio _parent;

		public RelatorioBusinessBase(IRelatorio parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de RelatorioList.
	/// </summary>
	public abstract class RelatorioListBusinessBase {
		/// <summary>
		/// Holds the list of reports this logic works on.
		/// </summary>
		protected IRelatorioList _parent;

		public RelatorioListBusinessBase(IRelatorioList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
