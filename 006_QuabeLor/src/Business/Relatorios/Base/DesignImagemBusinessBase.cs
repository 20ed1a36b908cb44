namespace QuabeLor.Business.Relatorios.Base {
	#region Interfaces
	/// <summary>
	/// Classe de negócio de DesignImagem.
	/// </summary>
	public abstract class DesignImagemBusinessBase {
		/// <summary>
		/// Holds the design image this business logic works on.
		/// </summary>
		protected IDesignImagem _parent;

		public DesignImagemBusinessBase(IDesignImagem parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de DesignImagemList.
	/// </summary>
	public abstract class DesignImagemListBusinessBase {
		/// <summary>
		/// Holds the list of design images this logic works on.
		/// </summary>
		protected IDesignImagemList _parent;

		public DesignImagemListBusinessBase(IDesignImagemList parent) {
			this._parent= parent;
		}
	}
	#endregion
}
