namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de GrupoOrdenacao.
	/// </summary>
	public abstract class GrupoOrdenacaoBusinessBase {
		/// <summary>
		/// Holds the group ordering this business logic works on.
		/// </summary>
		protected IGrupoOrdenacao _parent;

		public GrupoOrdenacaoBusinessBase(IGrupoOrdenacao parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de GrupoOrdenacaoList.
	/// </summary>
	public abstract class GrupoOrdenacaoListBusinessBase {
		/// <summary>
		/// Holds the list of group orderings this logic works on.
		/// </summary>
		protected IGrupoOrdenacaoList _parent;

		public GrupoOrdenacaoListBusinessBase(IGrupoOrdenacaoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
