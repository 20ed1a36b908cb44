namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de GrupoRelatorio.
	/// </summary>
	public abstract class GrupoRelatorioBusinessBase {
		/// <summary>
		/// Holds the report group this business logic works on.
		/// </summary>
		protected IGrupoRelatorio _parent;

		public GrupoRelatorioBusinessBase(IGrupoRelatorio parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de GrupoRelatorioList.
	/// </summary>
	public abstract class GrupoRelatorioListBusinessBase {
		/// <summary>
		/// Holds the list of report groups this logic works on.
		/// </summary>
		protected IGrupoRelatorioList _parent;

		public GrupoRelatorioListBusinessBase(IGrupoRelatorioList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
