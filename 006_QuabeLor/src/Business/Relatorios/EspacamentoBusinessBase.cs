namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Espacamento.
	/// </summary>
	public abstract class EspacamentoBusinessBase {
		/// <summary>
		/// Holds the spacing this business logic works on.
		/// </summary>
		protected IEspacamento _parent;

		public EspacamentoBusinessBase(IEspacamento parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de EspacamentoList.
	/// </summary>
	public abstract class EspacamentoListBusinessBase {
		/// <summary>
		/// Holds the list of spacings this logic works on.
		/// </summary>
		protected IEspacamentoList _parent;

		public EspacamentoListBusinessBase(IEspacamentoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
