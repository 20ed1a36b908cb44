namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Campo.
	/// </summary>
	public abstract class CampoBusinessBase {
		/// <summary>
		/// Holds the field this business logic works on.
		/// </summary>
		protected ICampo _parent;

		public CampoBusinessBase(ICampo parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de CampoList.
	/// </summary>
	public abstract class CampoListBusinessBase {
		/// <summary>
		/// Holds the list of fields this logic works on.
		/// </summary>
		protected ICampoList _parent;

		public CampoListBusinessBase(ICampoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
