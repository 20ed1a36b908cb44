/*
 * Builds a two-level report that lists, for each product in the chosen product groups, the users
 * whose UtilizadorAvenca records match a single date. Print first builds a TActividadeList. That
 * list selects the records for the date, keeps those whose product belongs to the groups, and
 * groups them into one TActividade per ProdutoID, each holding one TUtilizador per
 * UtilizadorAvencaID. SIGEReportList2 then walks this tree through callbacks: OnGetList yields an
 * activity's user rows and OnGetCol turns each node into column text.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.Actividades.Activas {
	public class rtpActividade : RPTBase {
		bool _produtosAll;
		ProdutoGrupoList _produtoGrupos;
		DateTime _data;
		TActividadeList lista;
		int xx1, xx2;
		SIGEReportList2 prn;

		/// <summary>
		/// Stores the filter values that Print later hands to TActividadeList; the three-argument
		/// overload fixes produtosAll to false.
		/// </summary>
		public rtpActividade(Sige3Database database, bool produtosAll, ProdutoGrupoList produtoGrupos, DateTime data) {
			this.DataBase = database;
			_produtosAll = produtosAll;
			_produtoGrupos = produtoGrupos;
			_data = data;
		}
		public rtpActividade(Sige3Database database, ProdutoGrupoList produtoGrupos, DateTime data)
			: this(database, false, produtoGrupos, data) {
		}
		/// <summary>
		/// Sets only the report metadata, with Produto_Grupos as the required filter; the filter
		/// values stay unset until InitRPTFilters copies them from the filter singletons.
		/// </summary>
		public rtpActividade() {
			this.DataBase = QuabeLor.Sige3.Business.Sige3AppBase.Database;
			this.RPTGroup = RPTGroups.Produtos;
			this.RPTName = MioResources.ListagemdeAtividades;
			this.Filter = RPTFilterTypes.Data | RPTFilterTypes.Produto_Grupos;
			this.FilterNecessary = RPTFilterTypes.Produto_Grupos;
			this.RPTNumero = "1401";
		}

		public override bool HasAccess {
			get { return true; }
		}
		protected override bool ReportIsNull() {
			// Must run after Init has built lista inside Print.
			return lista.Count == 0;
		}
		public override void Print(ReportSettings settings, List<int> listapages) {
			this.Init(settings, this._produtosAll, this._produtoGrupos, this._data);

			settings.RPTNumber = this.RPTNumero;

			prn = new SIGEReportList2(settings, MioResources.ListagemdeAtividades, RPTGroup.ToString(), 2);
			prn.OnGetCol += new SIGEReportList2.EventGetCol(prn_OnGetCol);

			// Level-1 columns describe each user row and match cases 0 to 4 of prn_OnGetCol: name,
			// process number, code, start and end.
			prn.AddCol(1, 0, MioResources.Nome, 75, Alinhamento.Esquerda);
			prn.AddCol(1, 1, MioResources.NProcesso, 20, Alinhamento.Center);
			prn.AddCol(1, 2, MioResources.Codigo, 20, Alinhamento.Center);
			prn.AddCol(1, 3, MioResources.Inicio, 20, Alinhamento.Center);
			prn.AddCol(1, 4, MioResources.Fim, 20, Alinhamento.Center);

			// Level 0 has a single full-width column that holds the activity heading.
			prn.AddCol(0, 0, "", 100, Alinhamento.Esquerda);
			prn.OnGetParamsHeight += new SIGEReportList2.EventGetHeight(prn_OnGetParamsHeight);
			prn.OnPrintParams += new SIGEReportList2.EventPaint(prn_OnPrintParams);
			prn.OnGetList += new SIGEReportList2.EventGetList(prn_OnGetList);
			// With no activities the user is asked through RaiseReportNoData; Cancel stops here,
			// and any other answer prints the empty list.
			if (this.ReportIsNull()) {
				if (this.RaiseReportNoData() == System.Windows.Forms.DialogResult.Cancel)
					return;
			}
			prn.Print(lista.AsGeneric, listapages);
		}
		void prn_OnPrintParams(Draw draw, int x0, int y0, int xx) { }
		int prn_OnGetParamsHeight() { return 0; }
		/// <summary>
		/// Only an activity (level 0) has children, its user rows; null for any other level marks
		/// users as leaves.
		/// </summary>
		List<object> prn_OnGetList(int level, object line) {
			switch (level) {
				case 0:
					return ((TActividade)line).AsGeneric;
			}
			return null;
		}
		string prn_OnGetCol(int level, object line, int num) {
			// Column 0 is requested once per printed row, so progress advances by one per row
			// towards LineCount, the cascaded count from InitList.
			if (num == 0)
				this.RaiseReportProgress(this.ReportProgress++, this.LineCount);

			TActividade act;
			TUtilizador ut;
			switch (level) {
				case 0:
					act = (TActividade)line;
					switch (num) {
						case 0:
							return MioResources.Atividade + ":    "+ act.Nome;
					}
					break;
				case 1:
					ut = (TUtilizador)line;
					switch (num) {
						case 0:
							return ut.Nome;
						case 1:
							return ut.Processo;
						case 2:
							return ut.Codigo;
						case 3:
							return ut.Inicio;
						case 4:
							return ut.Fim;
					}
					break;
			}
			return "";
		}

		public override void InitRPTFilters() {
			this._produtoGrupos = FormFilter.RPTFilterProdutoGrupos.Instance.ProdutoGrupoList;
			this._data = RPTFilterDataIntervalo.Instance.Data;
			this._produtosAll = false;
		}
		/// <summary>
		/// Builds the list from the instance fields, which Init passes in with the same values;
		/// ClearEmpty runs before the cascaded item count is taken as LineCount.
		/// </summary>
		void InitList(bool produtosAll, ProdutoGrupoList produtoGrupos, DateTime data) {
			lista = new TActividadeList(this.DataBase, this._produtosAll, this._produtoGrupos, this._data);
			lista.ClearEmpty();
			this.LineCount = lista.GetListItemCountCascade();
		}
		void Init(ReportSettings settings, bool produtosAll, ProdutoGrupoList produtoGrupos, DateTime data) {
			InitList(produtosAll, produtoGrupos, data);
		}
	}
	class TActividade : RPTListBase<TUtilizador> {
		TActividadeList _parent;
		Produto _prod;

		/// <summary>
		/// An activity takes its product from the first record seen for that ProdutoID.
		/// </summary>
		public TActividade(UtilizadorAvenca ua) {
			_prod = ua.Produto;
		}
		public Produto Produto { get { return this._prod; } }
		public string Nome { get { return this._prod.Descricao; } }

		/// <summary>
		/// Rows are unique per UtilizadorAvencaID: a repeated record reuses its TUtilizador, while
		/// two records of the same user with different IDs give two rows.
		/// </summary>
		public void AddRow(UtilizadorAvenca ua) {
			TUtilizador ut;
			int ind = this.IndexOf(ua);
			if (ind < 0) {
				ut = new TUtilizador(ua);
				this.Add(ut);
			} else {
				ut = this[ind];
			}
			ut.AddRow(ua);
		}
		int IndexOf(UtilizadorAvenca ua) {
			if (ua == null)
				return -1;
			for (int i = 0; i < this.Count; i++) {
				if (ua.UtilizadorAvencaID == this[i].UtilizadorAvenca.UtilizadorAvencaID)
					return i;
			}
			return -1;
		}
	}
	class TActividadeList : RPTListBase<TActividade> {
		ProdutoGrupoList _produtoGrupos;
		DateTime _data;
		bool _produtosAll;

		public TActividadeList(QuabeLor.Data.Sige3.Sige3Database db, bool produtosAll, ProdutoGrupoList produtoGrupos, DateTime data) {
			this.DataBase = db;
			this._produtosAll = produtosAll;
			this._produtoGrupos = produtoGrupos;
			this._data = data;
			Init();
		}

		internal DateTime Data { get { return this._data; } }

		/// <summary>
		/// Example: records A and B for product 5 and C for product 7, with groups containing only
		/// product 5, give one TActividade for product 5 with rows A and B; C is skipped because
		/// IndexOfGrupo returns -1.
		/// </summary>
		void Init() {
			int ind = -1;
			UtilizadorAvencaList listAvencas;
			listAvencas = new UtilizadorAvencaList(this.DataBase);
			listAvencas.SelectByDatas(this.Data, this.Data);
			ProdutoList pl = ProdutoList.SelectByGrupos(this.DataBase, this._produtoGrupos);
			foreach (UtilizadorAvenca a in listAvencas) {
				ind = this.IndexOfGrupo(pl, a.Produto);
				if (ind == -1)
					continue;
				this.AddRow(a);
			}
		}
		public void AddRow(UtilizadorAvenca ua) {
			TActividade at;
			int ind = this.IndexOf(ua);
			if (ind < 0) {
				at = new TActividade(ua);
				this.Add(at);
			} else
				at = this[ind];
			at.AddRow(ua);
		}
		/// <summary>
		/// Linear search by ProdutoID; a null product or an empty product list gives -1, so such
		/// records never reach AddRow.
		/// </summary>
		int IndexOfGrupo(ProdutoList pl, Produto p) {
			if (p == null)
				return -1;
			if (pl.Count == 0)
				return -1;
			for (int i = 0; i < pl.Count; i++) {
				if (pl[i].ProdutoID == p.ProdutoID)
					return i;
			}
			return -1;
		}
		/// <summary>
		/// Matches by ProdutoID; ua.Produto is non-null here because Init only calls AddRow after
		/// IndexOfGrupo found the product.
		/// </summary>
		int IndexOf(UtilizadorAvenca ua) {
			if (ua == null)
				return -1;
			for (int i = 0; i < this.Count; i++) {
				if (ua.Produto.ProdutoID == this[i].Produto.ProdutoID)
					return i;
			}
			return -1;
		}
	}
	class TUtilizador {
		UtilizadorAvenca _avenca;
		public TUtilizador(UtilizadorAvenca avenca) { this._avenca = avenca; }
		public UtilizadorAvenca UtilizadorAvenca { get { return this._avenca; } }
		Utilizador _ut { get { return this._avenca.Utilizador; } }
		public string Processo { get { return this._ut.Processo.ToString(); } }
		public string Codigo { get { return this._ut.Codigo; } }
		public string Nome { get { return this._ut.Nome; } }
		public string Inicio { get { return this._avenca.InicioAsString; } }
		/// <summary>
		/// When the end is not active, the cell is left empty.
		/// </summary>
		public string Fim { get {
				if (!this._avenca.FimActive)
					return "";
				return this._avenca.FimAsString;
			} }
		public void AddRow(UtilizadorAvenca ua) { }
	}
}
