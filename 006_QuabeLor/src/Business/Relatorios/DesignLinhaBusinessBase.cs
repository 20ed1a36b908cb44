namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de DesignLinha.
	/// </summary>
	public abstract class DesignLinhaBusinessBase {
		/// <summary>
		/// Holds the design line this business logic works on.
		/// </summary>
		protected IDesignLinha _parent;

		public DesignLinhaBusinessBase(IDesignLinha parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de DesignLinhaList.
	/// </summary>
	public abstract class DesignLinhaListBusinessBase {
		/// <summary>
		/// Holds the list of design lines this logic works on.
		/// </summary>
		protected IDesignLinhaList _parent;

		public DesignLinhaListBusinessBase(IDesignLinhaList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
