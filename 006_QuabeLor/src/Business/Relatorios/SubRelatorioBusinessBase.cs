namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de SubRelatorio.
	/// </summary>
	public abstract class SubRelatorioBusinessBase {
		/// <summary>
		/// Holds the subreport this business logic works on.
		/// </summary>
		protected ISubRelatorio _parent;

		public SubRelatorioBusinessBase(ISubRelatorio parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de SubRelatorioList.
	/// </summary>
	public abstract class SubRelatorioListBusinessBase {
		/// <summary>
		/// Holds the list of subreports this logic works on.
		/// </summary>
		protected ISubRelatorioList _parent;

		public SubRelatorioListBusinessBase(ISubRelatorioList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
