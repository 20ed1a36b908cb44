/*
 * Edits a single key field of a report group. A combo box lists the columns returned by the
 * report's query, and the chosen column becomes the field's designation and query name. The Campo
 * property either lazily creates a new field preset as a hidden key, or holds a clone of one
 * passed in. When binding, the report SQL is loaded and its placeholders are filled from the
 * operator, the school year, the current entity, the filter parameters or subreport dialogs. The
 * select fields of the resulting statement feed the combo box, so SetFiltros should be called
 * before binding when the query has parameter tokens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data.Reports;
using QuabeLor.Business.Relatorios.Grupos; 
using QuabeLor.Applications;
using QuabeLor.Relatorios.FilterForm;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    public partial class ucTabelaChave : RecordBase
    {
        #region Class Variables
        /// <summary>
        /// Backing store for Campo. It stays null until first read or set, and is never created in
        /// design mode.
        /// </summary>
        private Campo _Campo;
        private FiltrosParametrosList parametros;
        
        #endregion
        #region Constructor

        /// <summary>
        /// Construtor do controlo.
        /// </summary>
        public ucTabelaChave()
        {
            //inicialização das componentes graficas
            InitializeComponent();

            cbCampo.SelectedIndexChanged +=cbCampo_SelectedIndexChanged;

            //traduçao
            mioLabel4.Text = MioResources.Campo+":";

            // Tipo Filtro
            cbCampo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }

        void cbCampo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps Designacao and NomeQuery equal to the visible text of the selected column each
            // time the selection changes.
            Campo.Designacao =cbCampo.Text;
            Campo.NomeQuery = cbCampo.Text;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Determina para que ReportlineCampo o uc vai dar update
        /// especifica o Campo a manipular 
        /// </summary>
        [Browsable(false)]
        public Campo Campo
        {
            set
            {
                SetCampo(value);
            }
            get
            {
                return GetCampo();
            }
        }

        /// <summary>
        /// Devolve o Campo actual, criando-o se ainda nao existir.
        /// </summary>
        private Campo GetCampo()
        {
            //Nao criar no design para nao extragar a lista de campos.
            if (MioEnv.InDesignMode) return null;
            //nao voltar a criar se ja foi criado.
            if (_Campo != null) return _Campo;
            //Criar
            _Campo = new Campo(Sige3AppBase.Database);
            // _Campo is assigned first, so the Campo getter used inside CleanRecord returns it
            // instead of creating another. The hidden-key defaults are applied only to a newly
            // created field.
            CleanRecord();
            return _Campo;
        }

        /// <summary>
        /// Guarda uma copia do Campo indicado.
        /// </summary>
        private void SetCampo(Campo value)
        {
            if (MioEnv.InDesignMode) return;
            _Campo = value;
            // Cloning means edits made in the control never touch the caller's instance; callers
            // get the edited copy back through the getter.
            if (_Campo != null) _Campo = _Campo.Clone();
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// inicializa o Campo como chave nao visivel
        /// </summary>
        protected override void CleanRecord()
        {
            Campo.deleted = 0;
            Campo.Chave = true;
            Campo.Visivel = false;
        }
        
        #endregion

        #region auxiliares
        protected override void DefineDataBind()
        {
            long queryid = 0;
            // Without a group or a report the query ID stays 0, so getListaCampos returns an empty
            // list and the combo box stays empty.
            if (Campo.Grupo != null && Campo.Grupo.Relatorio != null)
                queryid = Campo.Grupo.Relatorio.refRelatorioQuery;
               base.DefineDataBind();
               // Binds the field's IndexQuery to the Order of the chosen ReportField, showing each
               // field's Name. Designacao is then refreshed from the selected text.
               cbCampo.DataBind(Campo, "IndexQuery", getListaCampos(queryid), "Name", "Order");
               Campo.Designacao = cbCampo.Text;
        }

        private List<object> getListaCampos(long queryid)
        {
            //declaração de variaveis locais
            string sub = "";
            string sql = "";
            int subS = -1;
            int subSE1 = -1;
            int subSE2 = -1;
            int subE = -1;
            List<object> lis = new List<object>();
            //verifica se há query
            if (queryid == 0)
                return lis;
            //busca query correspondente ao relatorio actual
            Query q;
            q = Query.GetByID(Sige3AppBase.Database, queryid);

            //verifica se query existe
            if (q == null)
                return lis;

            //Query optido com sucesso
            sql = q.QuerySQL;
            // substitui a string que identifica o operador e as replaces vão buscar o parametros
            sql = sql.Replace("<#0?Operador#>", MioApplicationBase.GetOperadorID().ToString());
            // The fixed tokens for operator, school year and entity are replaced before the loop,
            // so the loop only meets filter parameters and subreports.
            sql = sql.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            Sige3AppBase.SetEntidadeIfNull();
            sql = sql.Replace("<#0?Entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());

            // Each pass handles the first '<#' ... '#>' token in the text and splices its
            // replacement in, until no token is left. For '<#12?#>', the text between '<#' and '?'
            // gives parameter ID 12, and that parameter's selected values replace the token. For
            // '<#12?,!#>', the text between '?' and '!', here ',', is also passed as a second
            // argument.
            do
            {
                
                #region coisos
                sub = "";
                //busca os indexes do inicio de fim dos parametros e subreports
                subS = sql.IndexOf("<#");
                // The first '?' in the text counts as a parameter marker only when it lies at
                // least one character after '<#' and before '#>'. Otherwise the token is handled
                // as a subreport.
                subSE1 = sql.IndexOf("?");
                subSE2 = sql.IndexOf("!", subSE1 + 1);
                subE = sql.IndexOf("#>");

                //verifica se há parametro para substituir
                if (subS != -1 && subE != -1)
                {
                    //verifica se é parametro ou subreport
                    if (subSE1 != -1 && subSE1 < subE && subSE1 > subS + 2)
                    {
                        //trata parametro 
                        //parametro sem caracter final

                        if (subSE2 == -1 || subSE2 > subE)
                            sub = parametros.GetSelectedValuesByID(
                            MioConv.ToLong(sql.Substring(subS + 2, subSE1 - subS - 2)));
                        else
                                //parametro com caracter final
                            sub = parametros.GetSelectedValuesByID(
                                MioConv.ToLong(sql.Substring(subS + 2, subSE1 - subS - 2)),
                                 sql.Substring(subSE1+1, subSE2 - subSE1-1));
                    }
                    // A subreport token, or a parameter with no selected values, is resolved by
                    // frmDadosSubReport.Run using the whole token body, for example '12?' for
                    // '<#12?#>'.
                    if (string.IsNullOrEmpty(sub))
                    {
                        //trata subreport, recursiva
                        sub = frmDadosSubReport.Run(sql.Substring(subS + 2, subE - subS - 2));
                    }

                    //substitui o parametro ou o subreport
                    sql = sql.Substring(0, subS) +
                          sub + sql.Substring(subE + 2);
                }
                #endregion


            }
            while (subS != -1 && subE != -1);

            // The fully substituted SQL is given to the database, which returns its select fields.
            // These become the combo box items.
            List<ReportField> l = Sige3AppBase.Database.MioDatabase.GetSelectFields(sql);

            for (int i = 0; i < l.Count; i++)
            {
                    lis.Add(l[i]);
            }
            return lis;

        }

        internal void SetGrupo(Grupo r)
        {
            Campo.refGrupo = r.ID;
            // A field whose Ordem is -1 is placed after the group's existing items; for example, a
            // group whose ListaTotal holds 3 entries gives Ordem 3.
            if (Campo.Ordem == -1) Campo.Ordem = r.ListaTotal.Count;
        }

        internal void SetFiltros(FiltrosParametrosList param)
        {
            // Kept for getListaCampos, which reads it while replacing parameter tokens.
            this.parametros = param;
        }

        #endregion
    }
}
