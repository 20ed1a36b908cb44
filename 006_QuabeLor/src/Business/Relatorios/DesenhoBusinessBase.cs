namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Desenho.
	/// </summary>
	public abstract class DesenhoBusinessBase {
		/// <summary>
		/// Holds the drawing this business logic works on.
		/// </summary>
		protected IDesenho _parent;

		public DesenhoBusinessBase(IDesenho parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de DesenhoList.
	/// </summary>
	public abstract class DesenhoListBusinessBase {
		/// <summary>
		/// Holds the list of drawings this logic works on.
		/// </summary>
		protected IDesenhoList _parent;

		public DesenhoListBusinessBase(IDesenhoList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
