namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de DesenhoGrupo.
	/// </summary>
	public abstract class DesenhoGrupoBusinessBase {
		/// <summary>
		/// Holds the drawing group this business logic works on.
		/// </summary>
		protected IDesenhoGrupo _parent;

		public DesenhoGrupoBusinessBase(IDesenhoGrupo parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de DesenhoGrupoList.
	/// </summary>
	public abstract class DesenhoGrupoListBusinessBase {
		/// <summary>
		/// Holds the list of drawing groups this logic works on.
		/// </summary>
		protected IDesenhoGrupoList _parent;

		public DesenhoGrupoListBusinessBase(IDesenhoGrupoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
