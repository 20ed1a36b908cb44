/*
 * A record editor for one report table column: it binds the fields of a Campo, and of its two
 * Fonte records, to the text boxes, combos and check boxes laid out in the designer part. The
 * Campo and both Fonte objects are resolved lazily, either from values the host assigned (stored
 * as clones) or from newly created records. DefineDataBind builds the column choice list by
 * expanding the placeholders in the report's query SQL and asking the database which columns that
 * SQL selects. The host should call SetGrupo and SetFiltros before binding, because the group
 * gives the query id and the filters fill the placeholders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas
{
    public partial class ucTabelaLinha : QuabeLor.Forms.RecordBase
    {
        /// <summary>
        /// Backing field for Campo; it holds either the clone set by the host or a record created
        /// on first read.
        /// </summary>
        private QuabeLor.Business.Relatorios.Campos.Campo _Campo;
        private QuabeLor.Business.Relatorios.Fontes.Fonte _FonteCampo;
        private QuabeLor.Business.Relatorios.Fontes.Fonte _FonteLinha;
        /// <summary>
        /// Filter values supplied through SetFiltros; getListaCampos reads them whenever a
        /// placeholder in the query SQL carries a filter id.
        /// </summary>
        private QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros;

        public ucTabelaLinha()
        {
            // The designer sets fixed captions first; the lines below replace them with the
            // resource strings.
            InitializeComponent();

            this.calteviaLabel2.Text = CalteviaResources.Designacao + ":";
            this.calteviaLabel4.Text = CalteviaResources.Campo + ":";
            this.cbCampo.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            this.calteviaLabel3.Text = CalteviaResources.Tamanho + ":";
            this.calteviaLabel1.Text = CalteviaResources.Posicao_x_;
            this.calteviaGroupBox1.Text = CalteviaResources.Fonte_do_campo;
            this.cbCampoAlinhamento.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            this.calteviaLabel7.Text = CalteviaResources.Alinhamento + ":";
            this.chkCampoSublinhado.Text = CalteviaResources.Sublinhado;
            this.chkCampoItalico.Text = CalteviaResources.Italico;
            this.chkCampoBold.Text = CalteviaResources.Negrito;
            this.calteviaLabel5.Text = CalteviaResources.TamanhoLetra + ":";
            this.calteviaGroupBox2.Text = CalteviaResources.fonte_da_linha;
            this.cbLinhaAlinhamento.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            this.calteviaLabel8.Text = CalteviaResources.Alinhamento + ":";
            this.chkLinhaSublinhado.Text = CalteviaResources.Sublinhado;
            this.chkLinhaItalico.Text = CalteviaResources.Italico;
            this.chkLinhaBold.Text = CalteviaResources.Negrito;
            this.calteviaLabel6.Text = CalteviaResources.TamanhoLetra + ":";
            this.calteviaLabel9.Text = CalteviaResources.Formato + ":";
            this.chkAcumulado.Text = CalteviaResources.Acumulado;
        }

        [Browsable(false)]
        public QuabeLor.Business.Relatorios.Campos.Campo Campo
        {
            get { return GetCampo(); }
            set { SetCampo(value); }
        }

        private QuabeLor.Business.Relatorios.Campos.Campo GetCampo()
        {
            // Returns null in the designer so that no database object is created while the form is
            // being designed.
            if (CalteviaEnv.InDesignMode)
                return null;
            if (_Campo != null)
                return _Campo;

            // No Campo was assigned, so a new one is created and CleanRecord gives it its default
            // flags. CleanRecord reads Campo again, which now returns this field, so there is no
            // recursion.
            _Campo = new QuabeLor.Business.Relatorios.Campos.Campo(Sige3AppBase.Database);
            CleanRecord();
            return _Campo;
        }

        private void SetCampo(QuabeLor.Business.Relatorios.Campos.Campo value)
        {
            if (CalteviaEnv.InDesignMode)
                return;
            // Stores the result of Clone rather than the passed instance, and keeps null as null.
            _Campo = value;
            if (_Campo != null)
                _Campo = _Campo.Clone();
        }

        [Browsable(false)]
        public QuabeLor.Business.Relatorios.Fontes.Fonte FonteCampo
        {
            get { return GetFonteCampo(); }
            set { SetFonteCampo(value); }
        }

        private QuabeLor.Business.Relatorios.Fontes.Fonte GetFonteCampo()
        {
            if (CalteviaEnv.InDesignMode)
                return null;
            // Lookup order: the field set through the setter, then the font already held by Campo,
            // and only then a new record. A font taken from Campo is returned but not cached in
            // _FonteCampo.
            if (_FonteCampo != null)
                return _FonteCampo;
            if (Campo != null && Campo.FonteCampo != null)
                return Campo.FonteCampo;

            // The new font is inserted as a temporary record so that it has an ID, and that ID is
            // written into Campo.refFont to link the two.
            _FonteCampo = new QuabeLor.Business.Relatorios.Fontes.Fonte(Sige3AppBase.Database);
            _FonteCampo.InsertTemp();
            _FonteCampo.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            Campo.refFont = _FonteCampo.ID;
            CleanRecord();
            return _FonteCampo;
        }

        private void SetFonteCampo(QuabeLor.Business.Relatorios.Fontes.Fonte value)
        {
            if (CalteviaEnv.InDesignMode)
                return;
            _FonteCampo = value;
            if (_FonteCampo != null)
                _FonteCampo = _FonteCampo.Clone();
        }

        [Browsable(false)]
        public QuabeLor.Business.Relatorios.Fontes.Fonte FonteLinha
        {
            get { return GetFonteLinha(); }
            set { SetFonteLinha(value); }
        }

        private QuabeLor.Business.Relatorios.Fontes.Fonte GetFonteLinha()
        {
            if (CalteviaEnv.InDesignMode)
                return null;
            // Same lookup order as GetFonteCampo, but the new font's ID goes into
            // Campo.refFontLinha.
            if (_FonteLinha != null)
                return _FonteLinha;
            if (Campo != null && Campo.FonteLinha != null)
                return Campo.FonteLinha;

            _FonteLinha = new QuabeLor.Business.Relatorios.Fontes.Fonte(Sige3AppBase.Database);
            _FonteLinha.InsertTemp();
            _FonteLinha.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            Campo.refFontLinha = _FonteLinha.ID;
            CleanRecord();
            return _FonteLinha;
        }

        private void SetFonteLinha(QuabeLor.Business.Relatorios.Fontes.Fonte value)
        {
            if (CalteviaEnv.InDesignMode)
                return;
            _FonteLinha = value;
            if (_FonteLinha != null)
                _FonteLinha = _FonteLinha.Clone();
        }

        /// <summary>
        /// Default state for a Campo: not deleted, not a key, and visible.
        /// </summary>
        protected override void CleanRecord()
        {
            Campo.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            Campo.Chave = false;
            Campo.Visivel = true;
        }

        protected override void DefineDataBind()
        {
            // queryId stays 0 when the field has no group or report, and getListaCampos then
            // returns an empty list.
            long queryId = 0;
            if (Campo.Grupo != null && Campo.Grupo.Relatorio != null)
                queryId = Campo.Grupo.Relatorio.refRelatorioQuery;

            base.DefineDataBind();

            // Keeps Campo.NomeQuery in step with the column shown in the combo.
            this.cbCampo.SelectedIndexChanged += new EventHandler(this.cbCampo_SelectedIndexChanged);

            this.tbDesignacao.Bind(Campo, "Designacao");
            // The combo stores the chosen column's Order in IndexQuery and displays its Name.
            this.cbCampo.DataBind(Campo, "IndexQuery", getListaCampos(queryId), "Name", "Order");
            this.tbTamanho.Bind(Campo, "Tamanho");
            this.tbPosicaoX.Bind(Campo, "PosicaoX");

            this.tbCampoLetraTamanho.Bind(FonteCampo, "TamanhoLetra");
            this.chkCampoBold.DataBind(FonteCampo, "Bold");
            this.chkCampoItalico.DataBind(FonteCampo, "Italico");
            this.chkCampoSublinhado.DataBind(FonteCampo, "Sublinhado");
            this.cbCampoAlinhamento.DataBind(FonteCampo, "AlinhamentoAsInt", QuabeLor.BusinessLayer.Enums.EnumList.AlinhamentoTipos, "Nome", "Value");

            this.tbLinhaLetraTamanho.Bind(FonteLinha, "TamanhoLetra");
            this.chkLinhaBold.DataBind(FonteLinha, "Bold");
            this.chkLinhaItalico.DataBind(FonteLinha, "Italico");
            this.chkLinhaSublinhado.DataBind(FonteLinha, "Sublinhado");
            this.cbLinhaAlinhamento.DataBind(FonteLinha, "AlinhamentoAsInt", QuabeLor.BusinessLayer.Enums.EnumList.AlinhamentoTipos, "Nome", "Value");

            this.tbFormato.Bind(Campo, "Format");
            this.chkAcumulado.DataBind(Campo, "Acumulado");
            this.tbCampoExtra.Bind(Campo, "CampoExtra");
        }

        private void cbCampo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Campo.NomeQuery = this.cbCampo.Text;
        }

        /// <summary>
        /// Returns the columns selected by the report query, after fixed and filter placeholders
        /// have been replaced with values.
        /// </summary>
        private List<object> getListaCampos(long queryid)
        {
            List<object> lista = new List<object>();
            if (queryid == 0)
                return lista;

            QuabeLor.Business.Relatorios.Querys.Query query = QuabeLor.Business.Relatorios.Querys.Query.GetByID(Sige3AppBase.Database, queryid);
            if (query == null)
                return lista;

            string sql = query.QuerySQL;
            // The operator, school year and entity placeholders are replaced first, so the loop
            // below only sees the remaining markers.
            sql = sql.Replace("<#0?Operador#>", QuabeLor.Applications.CalteviaApplicationBase.GetOperadorID().ToString());
            sql = sql.Replace("<#0?AnoLetivo#>", QuabeLor.Applications.CalteviaApplicationBase.AnoLectivoReports.ToString());
            Sige3AppBase.SetEntidadeIfNull();
            sql = sql.Replace("<#0?Entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());

            int inicio;
            int fim;
            do
            {
                // Each pass finds the first "<#" and the first "#>", plus the first "?" and "!"
                // after the "<#".
                inicio = sql.IndexOf("<#");
                int interrogacao = inicio != -1 ? sql.IndexOf("?", inicio) : -1;
                int exclamacao = inicio != -1 ? sql.IndexOf("!", inicio) : -1;
                fim = sql.IndexOf("#>");

                if (inicio != -1 && fim != -1)
                {
                    string valor = "";
                    // A filter id is read only when the "?" lies inside the marker with at least
                    // one character before it. Example "a<#5?x!y#>b": inicio=1, "?"=4, "!"=6,
                    // fim=8, so the filter id is "5" and "x" is passed as the second argument.
                    if (interrogacao != -1 && interrogacao < fim && interrogacao > inicio + 2)
                    {
                        long filtroId = QuabeLor.CalteviaConv.ToLong(sql.Substring(inicio + 2, interrogacao - inicio - 2));
                        if (exclamacao > interrogacao && exclamacao < fim)
                            valor = parametros.GetSelectedValuesByID(filtroId, sql.Substring(interrogacao + 1, exclamacao - interrogacao - 1));
                        else
                            valor = parametros.GetSelectedValuesByID(filtroId);
                    }

                    // When there is no filter id or no selected value, the whole marker content
                    // between "<#" and "#>" is passed to frmDadosSubReport.Run.
                    if (string.IsNullOrEmpty(valor))
                        valor = frmDadosSubReport.Run(sql.Substring(inicio + 2, fim - inicio - 2));

                    // Replaces the marker, delimiters included, with the value. In the example
                    // this gives "a" + valor + "b". The loop ends once no "<#" or no "#>" remains.
                    sql = sql.Substring(0, inicio) + valor + sql.Substring(fim + 2);
                }
            } while (inicio != -1 && fim != -1);

            // The database parses the final SQL to get its select fields, which are added as
            // objects for the combo's data source.
            List<QuabeLor.Data.Reports.ReportField> campos = Sige3AppBase.Database.CalteviaDatabase.GetSelectFields(sql);
            foreach (QuabeLor.Data.Reports.ReportField campo in campos)
                lista.Add(campo);

            return lista;
        }

        internal void SetGrupo(QuabeLor.Business.Relatorios.Grupos.Grupo grupo)
        {
            // Links the field to the group. An Ordem of -1 is replaced by the group's ListaTotal
            // count, so a group with 3 items gives Ordem 3.
            Campo.refGrupo = grupo.ID;
            if (Campo.Ordem == -1)
                Campo.Ordem = grupo.ListaTotal.Count;
        }

        internal void SetFiltros(QuabeLor.Relatorios.FilterForm.FiltrosParametrosList param)
        {
            parametros = param;
        }

        private void chkAcumulado_CheckedChanged(object sender, EventArgs e)
        {
            // The extra field box is editable only while Acumulado is checked; the designer starts
            // it disabled.
            this.tbCampoExtra.Enabled = this.chkAcumulado.Checked;
        }
    }
}
