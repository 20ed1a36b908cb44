/*
 * Edits one Total record and the Fonte that styles it, with each control bound to one of the two
 * objects. Both properties are created on first read, so DefineDataBind, CleanRecord and SetGrupo
 * work on whatever instance the getters return; a caller that assigns them first supplies the
 * objects that Clone is called on. Fonte depends on Total, because a new font is linked to the
 * total through refFont. In design mode both getters return null and both setters do nothing.
 */
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Totais;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    public partial class ucTabelaTotal : QuabeLor.Forms.RecordBase
    {
        private Total _Total = null;

        private Fonte _Fonte = null;

        public ucTabelaTotal()
        {
            // The designer sets fixed Portuguese texts, and these lines replace them with
            // MioResources strings, so they must run after InitializeComponent.
            InitializeComponent();

            mioLabel1.Text = MioResources.Tipo + ":";
            cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;

            mioGroupBox1.Text = MioResources.Fonte;
            cbTotalAlinhamento.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel7.Text = MioResources.Alinhamento + ":";
            chkTotalSublinhado.Text = MioResources.Sublinhado;
            chkTotalItalico.Text = MioResources.Italico;
            chkTotalBold.Text = MioResources.Negrito;
            mioLabel5.Text = MioResources.TamanhoLetra + ":";

            mioLabel2.Text = MioResources.Designacao + ":";
            mioLabel4.Text = MioResources.Campo + ":";
            cbCampo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel3.Text = MioResources.Formatacao + ":";
        }

        [Browsable(false)]
        public Total Total
        {
            get => GetTotal();
            set => SetTotal(value);
        }

        private Total GetTotal()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_Total != null)
                return _Total;

            // CleanRecord reads Total again, which by now returns this same cached instance.
            _Total = new Total(Sige3AppBase.Database);

            CleanRecord();

            return _Total;
        }

        private void SetTotal(Total value)
        {
            if (MioEnv.InDesignMode)
                return;

            _Total = value;

            // The control keeps what Clone returns, not the caller's object, so the bindings act
            // on that result.
            if (_Total != null)
                _Total = _Total.Clone();
        }

        [Browsable(false)]
        public Fonte Fonte
        {
            get => GetFonte();
            set => SetFonte(value);
        }

        private Fonte GetFonte()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_Fonte != null)
                return _Fonte;

            // The total's own font is returned without being stored in _Fonte, so each read goes
            // back to Total.Fonte.
            if (Total != null && Total.Fonte != null)
                return Total.Fonte;

            // With no font set, a new one goes through InsertTemp and is marked not deleted, and
            // its ID, read only after InsertTemp, is stored in Total.refFont.
            _Fonte = new Fonte(Sige3AppBase.Database);
            _Fonte.InsertTemp();
            _Fonte.deleted = Deleteds.NaoEliminado;
            Total.refFont = _Fonte.ID;

            CleanRecord();

            return _Fonte;
        }

        private void SetFonte(Fonte value)
        {
            if (MioEnv.InDesignMode)
                return;

            _Fonte = value;

            if (_Fonte != null)
                _Fonte = _Fonte.Clone();
        }

        protected override void CleanRecord()
        {
            Total.deleted = Deleteds.NaoEliminado;
        }

        protected override void DefineDataBind()
        {
            tbDesignacao.Bind(Total, nameof(Total.Designacao));

            // The field list comes from the report, so Campo is bound only when the total has a
            // group with a report. The combo shows each field's Designacao and stores its
            // IndexQuery in IndexCampo.
            if (Total.Grupo != null && Total.Grupo.Relatorio != null)
                cbCampo.DataBind(Total, nameof(Total.IndexCampo), Business.Relatorios.Campos.CampoList.SelectListaByRelatorioID(Sige3AppBase.Database, Total.Grupo.refRelatorio).AsGeneric, nameof(Business.Relatorios.Campos.Campo.Designacao), nameof(Business.Relatorios.Campos.Campo.IndexQuery));

            cbTipo.DataBind(Total, nameof(Total.TipoAsInt), BusinessLayer.Enums.EnumList.TotaisTipos, "Nome", "Value");

            tbTotalLetraTamanho.Bind(Fonte, nameof(Fonte.TamanhoLetra));
            chkTotalBold.DataBind(Fonte, nameof(Fonte.Bold));
            chkTotalItalico.DataBind(Fonte, nameof(Fonte.Italico));
            chkTotalSublinhado.DataBind(Fonte, nameof(Fonte.Sublinhado));
            cbTotalAlinhamento.DataBind(Fonte, nameof(Fonte.AlinhamentoAsInt), BusinessLayer.Enums.EnumList.AlinhamentoTipos, "Nome", "Value");

            tbFormat.Bind(Total, nameof(Total.Format));
        }

        internal void SetGrupo(Business.Relatorios.Grupos.Grupo r)
        {
            Total.refGrupo = r.ID;
        }
    }
}
