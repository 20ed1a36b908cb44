namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de CaixaDado.
	/// </summary>
	public abstract class CaixaDadoBusinessBase {
		/// <summary>
		/// Holds the data box this business logic works on.
		/// </summary>
		protected ICaixaDado _parent;

		public CaixaDadoBusinessBase(ICaixaDado parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de CaixaDadoList.
	/// </summary>
	public abstract class CaixaDadoListBusinessBase {
		/// <summary>
		/// Holds the list of data boxes this logic works on.
		/// </summary>
		protected ICaixaDadoList _parent;

		public CaixaDadoListBusinessBase(ICaixaDadoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
