namespace QuabeLor.Business.Turmas {
	using QuabeLor.Business.Turmas.Data;

	/// <summary>
	/// Classe de negócio de TblTurma.
	/// </summary>
	public abstract class TurmaBusinessBase {
		/// <summary>
		/// Holds the table row this business object acts for.
		/// </summary>
		protected ItblTurma _parent;

		public TurmaBusinessBase(ItblTurma parent) {
			this._parent=parent;
		}
	}
}
