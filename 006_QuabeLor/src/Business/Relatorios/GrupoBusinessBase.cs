namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Grupo.
	/// </summary>
	public abstract class GrupoBusinessBase {
		/// <summary>
		/// Holds the group this business logic works on.
		/// </summary>
		protected IGrupo _parent;

		public GrupoBusinessBase(IGrupo parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de GrupoList.
	/// </summary>
	public abstract class GrupoListBusinessBase {
		/// <summary>
		/// Holds the list of groups this logic works on.
		/// </summary>
		protected IGrupoList _parent;

		public GrupoListBusinessBase(IGrupoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
