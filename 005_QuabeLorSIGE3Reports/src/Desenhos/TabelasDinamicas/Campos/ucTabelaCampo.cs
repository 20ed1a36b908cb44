/*
 * Edits one report table column (a Campo) and its font (a Fonte) through data binding. Both
 * objects are created on first read when none has been set, and the setters store a Clone() of
 * what they are given. DefineDataBind takes the query id from the column's group and report.
 * getListaCampos fills in that query's placeholders, asks the database for its select fields and
 * loads them into the field combo. SetFiltros has to run before binding when the query has
 * numbered placeholders, because getListaCampos reads parametros.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Strings;

using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Data.Reports;

using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Business.Relatorios.Grupos;



namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos
{
	public partial class ucTabelaCampo : RecordBase
	{
		private Campo _Campo = null;
		private Fonte _FonteCampo = null;
		private Relatorios.FilterForm.FiltrosParametrosList parametros;
		
		public ucTabelaCampo()
		{
			InitializeComponent();
			
			//Label
			mioLabel2.Text = MioResources.Designacao + ":";
			mioLabel4.Text = MioResources.Campo + ":";
			cbCampo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			mioLabel3.Text = MioResources.Tamanho + ":";
			mioLabel1.Text = MioResources.Posicao_x_;
			mioGroupBox1.Text = MioResources.Fonte_do_campo;
			cbCampoAlinhamento.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			mioLabel7.Text = MioResources.Alinhamento + ":";;
			chkCampoSublinhado.Text = MioResources.Sublinhado;
			chkCampoItalico.Text = MioResources.Italico;
			chkCampoBold.Text = MioResources.Negrito;
			mioLabel5.Text = MioResources.TamanhoLetra + ":";
			chkMostraDesignacao.Text = MioResources.Mostra_designacao;
		}

		#region Columns;
		
		[Browsable(false)]
		public Campo Campo
		{
			get { return this.GetCampo(); }
			set { this.SetCampo(value); }
		}
		
		/// <summary>
		/// At run time this never returns null: the first read builds a new Campo and applies the
		/// CleanRecord defaults.
		/// </summary>
		private Campo GetCampo()
		{
			if (MioEnv.InDesignMode) return null;
			if (_Campo != null)
				return _Campo;

			
			_Campo = new Campo(Sige3.Business.Sige3AppBase.Database);
			CleanRecord();
			return _Campo;
		}
		
		/// <summary>
		/// Null is stored as null, so the next read builds a fresh Campo with default values.
		/// </summary>
		private void SetCampo(Campo value)
		{
			if (MioEnv.InDesignMode) return;
			_Campo = value;
			if (_Campo != null)
				_Campo = _Campo.Clone();
		}

		#endregion;

		#region Fonte;
		[Browsable(false)]
		public Fonte FonteCampo
		{
			get { return this.GetFonteCampo(); }
			set { this.SetFonteCampo(value); }
		}

		/// <summary>
		/// Looks in order at the cached font, then the column's own FonteCampo, and otherwise
		/// inserts a new temporary Fonte. The column's own font is not cached, so it is read again
		/// on every get.
		/// </summary>
		private Fonte GetFonteCampo()
		{
			if (MioEnv.InDesignMode) return null;
			if (_FonteCampo != null)
				return _FonteCampo;
			if (Campo!=null && Campo.FonteCampo !=null)
				return Campo.FonteCampo;

			_FonteCampo=new Fonte(Sige3.Business.Sige3AppBase.Database);
			_FonteCampo.InsertTemp();
            _FonteCampo.deleted = 0;
			// Links the column to the new font by ID; reading Campo here may itself create the
			// column first.
			Campo.refFont = _FonteCampo.ID;
			CleanRecord();
			return _FonteCampo;
		}

		private void SetFonteCampo(Fonte value)
		{
			if (MioEnv.InDesignMode) return;
			_FonteCampo = value;
			if (_FonteCampo != null)
				_FonteCampo = _FonteCampo.Clone();
		}
		#endregion

		/// <summary>
		/// Sets a column's defaults: not deleted, not a key, visible, and refFontLinha 0. It also
		/// runs after a new font is made, which resets these fields on the current column.
		/// </summary>
		protected override void CleanRecord()
		{
			Campo.deleted = 0;
			Campo.Chave = false;
			Campo.Visivel = true;
			Campo.refFontLinha = 0;
		}
		
		/// <summary>
		/// refQuery stays 0 when the column has no group or report; getListaCampos then returns an
		/// empty list and the combo stays empty.
		/// </summary>
		protected override void DefineDataBind()
		{
			long refQuery = 0;
			if (this.Campo.Grupo != null && this.Campo.Grupo.Relatorio != null)
				refQuery = this.Campo.Grupo.Relatorio.refRelatorioQuery;
			
			base.DefineDataBind();
			this.cbCampo.SelectedIndexChanged+=new EventHandler(cbCampo_SelectedIndexChanged);
			tbDesignacao.Bind(Campo, "Designacao");

			cbCampo.DataBind(Campo, "IndexQuery", getListaCampos(refQuery), "Name", "Order");
			tbTamanho.Bind(Campo, "Tamanho");
			tbPosicaoX.Bind(Campo, "PosicaoX");
			chkMostraDesignacao.DataBind(Campo, "MostraDesignacao");

			tbCampoLetraTamanho.Bind(FonteCampo, "TamanhoLetra");
			chkCampoBold.DataBind(FonteCampo, "Bold");
			chkCampoItalico.DataBind(FonteCampo, "Italico");
			chkCampoSublinhado.DataBind(FonteCampo, "Sublinhado");
			cbCampoAlinhamento.DataBind(FonteCampo, "AlinhamentoAsInt", EnumList.AlinhamentoTipos, "Nome", "Value");
			
		}
		
		/// <summary>
		/// Keeps NomeQuery matching the shown field name, while the bound IndexQuery receives the
		/// item's Order.
		/// </summary>
		void cbCampo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Campo.NomeQuery = cbCampo.Text;
		}
		
		/// <summary>
		/// After the fixed operator, school year and entity tokens are replaced, each remaining
		/// &lt;#...#&gt; token is replaced in turn. For "&lt;#12?x#&gt;", ini=0, indexseta=4 and
		/// fim=6, so parametros.GetSelectedValuesByID(12) is used; if that gives an empty result,
		/// frmDadosSubReport.Run receives "12?x". The loop stops once no "&lt;#" or "#&gt;"
		/// remains.
		/// </summary>
		private List<object> getListaCampos(long queryid)
		{
			string replaceStr="";
			string querySQL="";
			int ini=-1;
			int indexseta=-1;
			int indexexclamacao=-1;
			int fim=-1;
			List<object> lstFields=new List<object>();
			if (queryid == 0)
				return lstFields;
			Query q = Query.GetByID(Sige3.Business.Sige3AppBase.Database, queryid);
			if (q == null) return lstFields;

			querySQL = q.QuerySQL;
			querySQL = querySQL.Replace("<#0?Operador#>", QuabeLor.Applications.MioApplicationBase.GetOperadorID().ToString());
			querySQL = querySQL.Replace("<#0?AnoLetivo#>", QuabeLor.Applications.MioApplicationBase.AnoLectivoReports.ToString());
			Sige3.Business.Sige3AppBase.SetEntidadeIfNull();
            querySQL = querySQL.Replace("<#0?Entidade#>", Sige3.Business.Sige3AppBase.Database.EntidadeActual.ID.ToString());

			do
			{
				replaceStr = "";
				ini = querySQL.IndexOf("<#");
				indexseta = querySQL.IndexOf("?");
				fim = querySQL.IndexOf("#>");
				// The '!' is only searched for between the first '?' and the first '#>'; the text
				// between them becomes the second argument.
				indexexclamacao = (indexseta != -1 && fim > indexseta) ? querySQL.IndexOf("!", indexseta, fim - indexseta) : -1;

				if (ini != -1 && fim != -1)
				{
					if (indexseta != -1 && indexseta < fim && indexseta > (ini + 2))
					{
						if (indexexclamacao == -1)
							replaceStr = parametros.GetSelectedValuesByID(MioConv.ToLong(querySQL.Substring(ini + 2, indexseta - (ini + 2))));
						else
							replaceStr = parametros.GetSelectedValuesByID(MioConv.ToLong(querySQL.Substring(ini + 2, indexseta - (ini + 2))),
								querySQL.Substring(indexseta + 1, indexexclamacao - (indexseta + 1)));
					}

					if (string.IsNullOrEmpty(replaceStr))
					{
						replaceStr = frmDadosSubReport.Run(querySQL.Substring(ini + 2, fim - (ini + 2)));
					}

					// Replaces the whole token, delimiters included.
					querySQL = querySQL.Substring(0, ini) + replaceStr + querySQL.Substring(fim + 2);
				}
			} while (ini != -1 && fim != -1);

			// The returned fields are copied into a List<object>, the form DataBind takes.
			List<ReportField> list = Sige3.Business.Sige3AppBase.Database.MioDatabase.GetSelectFields(querySQL);

            for (int i = 0; i < list.Count; i++)
            {
                lstFields.Add(list[i]);
            }
			return lstFields;
		}

		/// <summary>
		/// When Ordem is -1 the column gets the group's current ListaTotal count; with 3 entries it
		/// gets Ordem 3.
		/// </summary>
		internal void SetGrupo(Grupo r)
		{
			Campo.refGrupo = r.ID;
			if (Campo.Ordem == -1)
                Campo.Ordem = r.ListaTotal.Count;
		}

        /// <summary>
        /// Stores the parameter list whose selected values replace the numbered query tokens.
        /// </summary>
        internal void SetFiltros(Relatorios.FilterForm.FiltrosParametrosList param)
        {
            parametros = param;
        }
	}
}
