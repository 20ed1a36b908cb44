/*
 * Edits one Relatorio record: the property creates a new record on first read, the data bind ties
 * each control to one of its fields, and two buttons open related editors for its query and its
 * clients. Assigning the property stores a clone, so edits here do not reach the caller's object.
 * In design mode reads return null and assignments are ignored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Business.Relatorios;
using QuabeLor.Forms;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    public partial class ucRelatorio : RecordBase
    {
        /// <summary>
        /// Null until the property is first read or assigned.
        /// </summary>
        private Relatorio _Relatorio;
        
        public ucRelatorio()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public Relatorio Relatorio
        {
            get { return GetRelatorio(); }
            set { SetRelatorio(value); }
        }
        /// <summary>
        /// The field must be set before CleanRecord runs, since CleanRecord reads the property
        /// again and that second read returns the same new record.
        /// </summary>
        Relatorio GetRelatorio()
        {
            if (MioEnv.InDesignMode) return null;
            if (_Relatorio != null) return _Relatorio;
            _Relatorio = new Relatorio(Sige3AppBase.Database);
            CleanRecord();
            return _Relatorio;
        }

        /// <summary>
        /// A null value leaves the field empty, so the next read creates a fresh record.
        /// </summary>
        void SetRelatorio(Relatorio value)
        {
            if (MioEnv.InDesignMode) return;
            _Relatorio = value;
            if (_Relatorio != null) _Relatorio = _Relatorio.Clone();
        }

        protected override void CleanRecord()
        {
            Relatorio.deleted = Deleteds.Active;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbNome.Bind(Relatorio, "Nome");
            // Each bind adds one to the version before showing it, so a stored 3 displays as 4.
            Relatorio.VersaoRelatorio += 1;
            tbVercao.Bind(Relatorio, "VersaoRelatorio");
            tbNumero.Bind(Relatorio, "NumeroRelatorio");
            // Lists only queries of the Relatorio type, showing each Nome and storing its ID in
            // refRelatorioQuery.
            cbQuery.DataBind(Relatorio, "refRelatorioQuery", QueryList.GetByTipo(Sige3AppBase.Database, QueryTipos.Relatorio).AsGeneric,
                "Nome", "ID");
            cbTipo.DataBind(Relatorio, "TipoAsInt", BusinessLayer.Enums.EnumList.RelatorioTipos, "Nome", "Value");
            cbTipoFim.DataBind(Relatorio, "TipoRelatorioAsInt", BusinessLayer.Enums.EnumList.FinalRelatorioTipos, "Nome", "Value");
            cbCabPagina.DataBind(Relatorio, "TipoCabecalhoPaginaAsInt", BusinessLayer.Enums.EnumList.CabecalhoPaginaTipos, "Nome", "Value");
            cbCabRelatorio.DataBind(Relatorio, "TipoCaberecalhoRelatorioAsInt", BusinessLayer.Enums.EnumList.CabecalhoReportTipos, "Nome", "Value");
            cbRodape.DataBind(Relatorio, "TipoRodapeAsInt", BusinessLayer.Enums.EnumList.RodapeTipos, "Nome", "Value");
            chkLandscape.DataBind(Relatorio, "IsLandscape");
            chkAnoLetivo.DataBind(Relatorio, "UsaAnoLectivo");
        }

        internal void SetGrupoRelatorio(QuabeLor.Business.Relatorios.GrupoRelatorios.GrupoRelatorio gr)
        {
            Relatorio.refGrupoRelatorio = gr.ID;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Loads the query currently selected in cbQuery by its stored ID.
            Query q = Query.GetByID(Sige3AppBase.Database, Relatorio.refRelatorioQuery);
            QuabeLor.SIGE3.Reports.Querys.frmQuery.Update(ref q);
        }

        private void btnAddClientes_Click(object sender, EventArgs e)
        {
            // Passes the record held by this control.
            QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosCliente.lvRelatoriosCliente.ShowByRelatorio(this.Relatorio);
        }
    }
}
