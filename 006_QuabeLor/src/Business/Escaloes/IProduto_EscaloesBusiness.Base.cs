/*
 * Holds base classes that tie product and user business logic to their parent record. The user
 * class exposes a second escalão reference with one flag per weekday, and subclasses store those
 * values.
 */
namespace QuabeLor.Business.Escaloes {
	using System;

	using QuabeLor.Business.Documentos;

	#region implementer
	public abstract class IProduto_EscaloesBase {
		protected ItblProduto _parent;

		protected IProduto_EscaloesBase(ItblProduto parent) {
			this._parent= parent;
		}
	}
	#endregion

	#region interface
	/// <summary>
	/// Classe de negócio de IUtilizador_Escacaloes2Base.
	/// </summary>
	public abstract class IUtilizador_Escacaloes2Base {
		protected ItblUtilizador _parent;

		public abstract long refEscalao { get; set; }

		public abstract long refEscalao2 { get; set; }
		public abstract bool Escalao2Seg { get; set; }
		public abstract bool Escalao2Ter { get; set; }
		public abstract bool Escalao2Qua { get; set; }
		public abstract bool Escalao2Qui { get; set; }
		public abstract bool Escalao2Sex { get; set; }
		public abstract bool Escalao2Sab { get; set; }
		public abstract bool Escalao2Dom { get; set; }
		public abstract ItblEscalaoProduto GetEscalaoProduto();
		public abstract ItblEscalaoRefeicao GetEscalaoRefeicao(DateTime dt);

		protected IUtilizador_Escacaloes2Base(ItblUtilizador parent) {
			this._parent= parent;
		}

		/// <summary>
		/// Builds a new WeekBool on every read, passing the flags in Dom, Seg … Sab order, so a
		/// flag change shows on the next read.
		/// </summary>
		public WeekBool Week2 { get{return new WeekBool(Escalao2Dom,Escalao2Seg,Escalao2Ter,Escalao2Qua, Escalao2Qui, Escalao2Sex,Escalao2Sab);} }
	}
	#endregion
}
