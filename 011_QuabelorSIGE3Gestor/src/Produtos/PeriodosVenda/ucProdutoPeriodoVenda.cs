/*
 * Editor control for one sales-period record, binding validity days and start and end dates to the
 * ProdutoPeriodo it holds. That record is created lazily with defaults on first read, or is a
 * clone of whatever is assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;

namespace QuabeLor.SIGE3.Gestor.Produtos.PeriodosVenda
{
    public partial class ucProdutoPeriodoVenda : RecordBase
    {
        public ucProdutoPeriodoVenda()
        {
            InitializeComponent();
            mioLabel2.Text = MioResources.DiasValidade;
            mioLabel3.Text = MioResources.DataInicio;
            mioLabel1.Text = MioResources.DataFim;
        }

        private ProdutoPeriodo _ProdutoPeriodo;

        [Browsable(false)]
        public ProdutoPeriodo ProdutoPeriodo
        {
            get { return GetProdutoPeriodo(); }
            set { SetProdutoPeriodo(value); }
        }

        ProdutoPeriodo GetProdutoPeriodo()
        {
            if (MioEnv.InDesignMode) return null;
            // _ProdutoPeriodo is set before CleanRecord, which reads ProdutoPeriodo again; in the
            // other order it would come back here and create another record.
            if (_ProdutoPeriodo != null) return _ProdutoPeriodo;
            _ProdutoPeriodo = new ProdutoPeriodo(Sige3AppBase.Database);
            CleanRecord();
            return _ProdutoPeriodo;
        }

        void SetProdutoPeriodo(ProdutoPeriodo value)
        {
            if (MioEnv.InDesignMode) return;
            _ProdutoPeriodo = value;
            // The clone is edited, so the caller's object changes only when the dialog hands the
            // result back; assigning null makes the next read create a new default record.
            if (_ProdutoPeriodo != null) _ProdutoPeriodo = _ProdutoPeriodo.Clone() as ProdutoPeriodo;       
        }

        protected override void CleanRecord()
        {
            // A new record starts with 1 day of validity and both dates set to now.
            ProdutoPeriodo.diasValidade = 1;
            ProdutoPeriodo.DataInicio = DateTime.Now;
            ProdutoPeriodo.DataFim = DateTime.Now;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbValidade.DataBind(ProdutoPeriodo, "diasValidade");
            dtpInicio.DataBind(ProdutoPeriodo, "DataInicio");
            dtpFim.DataBind(ProdutoPeriodo, "DataFim");
        }

        private void dtpInicio_ValueChanged(object sender, EventArgs e)
        {
            // When comparing start to end gives -1, end is set to start; that assignment can raise
            // dtpFim_ValueChanged, which compares the other way.
            if (MioCompare.Dates(dtpInicio.Value, dtpFim.Value) == -1)
                dtpFim.Value = dtpInicio.Value;
        }

        private void dtpFim_ValueChanged(object sender, EventArgs e)
        {
            if (MioCompare.Dates(dtpFim.Value, dtpInicio.Value) == 1)
                dtpInicio.Value = dtpFim.Value;
        }
    }
}
