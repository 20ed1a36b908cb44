/*
 * Handles a user's bus passes. It lists the pending bus sales that still have balance for a date,
 * checks whether a pass can be bought by delegating to the pass period, and buys by building and
 * integrating a sales document. Subclasses supply the new lists and documents. Buy runs CanBuy
 * first unless told not to.
 */
namespace QuabeLor.Business.Utilizadores.Autocarros {

	using System;

	using QuabeLor.Business.Documentos;
	using QuabeLor.Business.Documentos.Tipos;
	using QuabeLor.Business.Autocarros;
	using QuabeLor.Business.Autocarros.Data;
	using QuabeLor.Business.VendasPendentes.Data;

	/// <summary>
	/// Classe de negócio de TblUtilizador.
	/// </summary>
	public abstract class UtilizadorBusBase {
		protected ItblUtilizador _parent;
		public UtilizadorBusBase(ItblUtilizador parent) {
			this._parent=parent;
		}

		#region Retail Methods

		public abstract ItblVendaPendenteBUSList NewVendaPendenteBUSList();
		public abstract ItblBusPasseList NewBusPassList();
		public abstract bool TestPrecedencia(long refBusPasse, long refBusPeriodo);
		public abstract ItblDocumento NewDocumento();

		#endregion

		internal ItblVendaPendenteBUSList GetParaConsumoList(DateTime data) {
			ItblVendaPendenteBUSList list= NewVendaPendenteBUSList();
			list.SelectByUtilizadorData(this._parent, data);
			list.GetBusiness().FillEntregas();
			// Walks backwards so RemoveAt does not shift entries still to be visited. FillEntregas
			// runs before any balance is read.
			for(int i=list.Count-1;i>=0;i--) {
				if(((ItblVendaPendenteBUS)list[i]).GetBusiness().GetSaldo()<=0.0) list.RemoveAt(i);
			}
			return list;
		}

		public BusConsumoResult Consumir(DateTime data) {
			ItblVendaPendenteBUSList list= GetParaConsumoList(data);
			// No sale with balance left, or a zero or negative total balance on the list, means
			// there is no pass to consume.
			if(list==null || list.Count==0) return BusConsumoResult.SemPasse();
			if(list.GetBusiness().GetSaldo()<=0.0) return BusConsumoResult.SemPasse();
			return BusConsumoResult.Ok();
		}

		public BusVendaResult CanBuy(IProdutoBus bus, DateTime data, double quant, bool testPrecedencia, bool testaperiodovenda) {
			ItblBusPeriodoPasse pp= bus.PeriodoPasse;
			if(pp==null || pp.Produto==null) return BusVendaResult.PasseNull();
			if(pp==null || pp.Periodo==null) return BusVendaResult.PeriodoNull();
			return pp.GetBusiness().CanBuy(this._parent, data, quant, testPrecedencia, null, null, testaperiodovenda);
		}

		public BusVendaResult Buy(bool TransStart, ItblTipoDocumentoSerie serie, IProdutoBus bus, DateTime data, double quant, bool testPrecedencia, bool testaperiodovenda) {
			// Same as the full overload with testacanbuy set to true.
			return Buy(TransStart, serie, bus, data, quant, testPrecedencia, true, testaperiodovenda);
		}

		public BusVendaResult Buy(bool TransStart, ItblTipoDocumentoSerie serie, IProdutoBus bus, DateTime data, double quant, bool testPrecedencia, bool testacanbuy, bool testaperiodovenda) {
			// The series is checked first, so a missing series is reported even when CanBuy would
			// also fail.
			if(serie==null) return BusVendaResult.DocumentoSerieNull();
			if(testacanbuy) {
				BusVendaResult result= CanBuy(bus, data, quant, testPrecedencia, testaperiodovenda);
				if(!result.IsOk()) return result;
			}
			// The document gets the user, series and date before the bus line is added, then is
			// inserted and integrated in one call. A failed insert is reported separately from a
			// failed integration, which passes on the integration result.
			ItblDocumento doc= NewDocumento();
			doc.GetBusiness().FillUtilizador(serie,data,this._parent);
			doc.GetBusiness().GetLinhas().GetBusiness().AddBus(bus, quant, this._parent);
			InsertAndIntegrateResult resultI= doc.InsertAndIntegrate(TransStart);
			if(!resultI.InsertResult) return BusVendaResult.InsertError();
			if(!resultI.IsOk()) return BusVendaResult.IntegracaoError(resultI.IntegracaoResult);
			return BusVendaResult.Ok(resultI.Documento);
		}

		/// <summary>
		/// Devolve a quantidade comprada para o passe selecionado
		/// </summary>
		/// <param name="passe">Passe</param>
		public double GetQuantComprada(ItblBusPeriodoPasse passe) {
			if(passe==null) return 0;
			if(passe.Produto==null) return 0;
			if(passe.Periodo==null) return 0;
			ItblVendaPendenteBUSList vList= NewVendaPendenteBUSList();
			vList.SelectByUtilizadorComprada(this._parent);
			double quant=0;
			// Sums the quantity of every bought sale that IsTheSame matches to this pass. A pass
			// without a product or period counts as zero.
			foreach(ItblVendaPendenteBUS venda in vList) {
				if(venda.GetBusiness().IsTheSame(passe)) quant+=venda.Quant;
			}
			return quant;
		}
	}
}
