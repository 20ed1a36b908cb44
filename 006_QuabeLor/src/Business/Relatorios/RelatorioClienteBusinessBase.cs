/*
 * Besides the parent-holding base classes for RelatorioCliente and its list, maps a report
 * filter's type to the parameter type it uses; for date filters the date kind also decides the
 * result.
 */
namespace QuabeLor.Business.Relatorios {
	using QuabeLor.Business.Relatorios;

	#region Interfaces
	/// <summary>
	/// Classe de negócio de RelatorioCliente.
	/// </summary>
	public abstract class RelatorioClienteBusinessBase {
		protected IRelatorioCliente _parent;

		public RelatorioClienteBusinessBase(IRelatorioCliente parent) {
			this._parent= parent;
		}
	}

	/// <summary>
	/// Classe de negócio de RelatorioClienteList.
	/// </summary>
	public abstract class RelatorioClienteListBusinessBase {
		protected IRelatorioClienteList _parent;

		public RelatorioClienteListBusinessBase(IRelatorioClienteList parent) {
			this._parent= parent;
		}
	}
	#endregion

	#region FiltoTipos
	public class FiltoTipos {
		public FiltoTipos() {
		}

		/// <summary>
		/// tipodata is read only for Data filters. Example: Data with Semanal gives
		/// DataIntervaloSemana, and Data with an unlisted date kind gives Data. List gives Lista,
		/// while Numero, Texto or any other filter type gives Dados.
		/// </summary>
		public static Enums.ParamentroTipos GetParametrosTipo(Enums.FiltroTipos filtroTipos, Enums.FiltroTiposDatas tipodata) {
			switch(filtroTipos) {
				case Enums.FiltroTipos.List:
					return Enums.ParamentroTipos.Lista;
				case Enums.FiltroTipos.Data:
					switch(tipodata) {
						case Enums.FiltroTiposDatas.DataIntervalo :
							return Enums.ParamentroTipos.DataIntervalo;
						case Enums.FiltroTiposDatas.Semanal:
							return Enums.ParamentroTipos.DataIntervaloSemana;
						case Enums.FiltroTiposDatas.Data:
							return Enums.ParamentroTipos.Data;
						case Enums.FiltroTiposDatas.PorHora:
							return Enums.ParamentroTipos.DataHora;
						case Enums.FiltroTiposDatas.AnoMês:
							return Enums.ParamentroTipos.AnoMês;
						case Enums.FiltroTiposDatas.EntreMesesAnoFixo:
							return Enums.ParamentroTipos.EntreMesesAnoFixo;
						default:
							return Enums.ParamentroTipos.Data;
					}
				case Enums.FiltroTipos.Numero:
					return Enums.ParamentroTipos.Dados;
				case Enums.FiltroTipos.Texto:
					return Enums.ParamentroTipos.Dados;
			}
			return Enums.ParamentroTipos.Dados;
		}
	}
	#endregion
}
