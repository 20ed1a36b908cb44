namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de Fonte.
	/// </summary>
	public abstract class FonteBusinessBase {
		/// <summary>
		/// Holds the font this business logic works on.
		/// </summary>
		protected IFonte _parent;

		public FonteBusinessBase(IFonte parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de FonteList.
	/// </summary>
	public abstract class FonteListBusinessBase {
		/// <summary>
		/// Holds the list of fonts this logic works on.
		/// </summary>
		protected IFonteList _parent;

		public FonteListBusinessBase(IFonteList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
