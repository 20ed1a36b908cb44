/*
 * Builds a two-level grouping of accounting processing results for a date range. TProcessamento
 * holds one TContaProc per ContabProc, and each TContaProc holds one TContas per ContabProcConta
 * ID. TProcessamento's constructor loads the runs, gathers their account rows and feeds each row
 * to AddRow. AddRow finds or creates the run group and passes the row down to that group's own
 * AddRow. TContaProc and TContas expose display strings for the report.
 */
using System;
using System.Collections.Generic;
using QuabeLor;
using QuabeLor.Print;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Config;

using QuabeLor.Business.Licences;
using QuabeLor.Business.Contabilidade.Processamento;


namespace QuabeLor.SIGE3.Reports.Financeiros.Contabilidade
{
    public class TContaProc : RPTListBase<TContas>
    {
        ContabProc _cp;
        public TContaProc(ContabProcConta cpc)
        {
            // Keeps only the row's ContabProc; the row itself is added afterwards by AddRow.
            _cp = cpc.ContabProc;            
        }
        public ContabProc ContabProc
        {
            get { return _cp; }
        }
        public string Nome 
        {
            get { return _cp.Nome; }
        }
        public string Mes
        {
            // Gives the month number without padding, for example "3", taken from the run's Inicio
            // date; Ano likewise gives the year.
            get { return _cp.Inicio.Month.ToString(); }
        }
        public string Ano
        {
            get { return _cp.Inicio.Year.ToString(); }
        }
        public void AddRow(ContabProcConta cpc)
        {
            TContas T;
            int i;

            i = IndexOf(cpc);
            if (i < 0)
            {
                T = new TContas(cpc);
                this.Add(T);
            }
            else
            {
                T = this[i];
            }
            T.AddRow(cpc);
        }
        private int IndexOf(ContabProcConta cpc)
        {
            int i;

            if (cpc == null) return -1;
            for (i = 0; i < this.Count; i++)
            {
                // Rows are matched by ContabProcConta.ID. Because TContas.AddRow does nothing, a
                // second row with the same ID leaves only the first row's values visible.
                if (cpc.ID == this[i].ContabProcConta.ID)
                    return i;
            }
            return -1;
        }
    }
    public class TContas
    {
        ContabProcConta _cpc;
        public TContas(ContabProcConta cpc)
        {
            this._cpc = cpc;
        }
        public ContabProcConta ContabProcConta
        {
            get { return _cpc; }
        }
        public string Nome
        {
            get { return _cpc.Nome; }
        }
        public string Codigo
        {
            get { return _cpc.Codigo; }
        }
        public string Debito
        {
            get { return MioConv.ToStr(_cpc.Debito); }
        }
        public string Credito
        {
            get { return MioConv.ToStr(_cpc.Credito); }
        }
        public void AddRow(ContabProcConta cp)
        {

        }
    }
    public class TProcessamento : RPTListBase<TContaProc>
    {
        public TProcessamento(DateTime DI, DateTime DF)
        {
            Init(DI, DF);
        }
        private void Init(DateTime DI, DateTime DF)
        {
            ContabProcList cpl = new ContabProcList(Sige3AppBase.Database);
            ContabProcContaList cpcl, l = new ContabProcContaList(Sige3AppBase.Database);
            cpl.SelectByDates(DI, DF);
            foreach (ContabProc cp in cpl)
            {
                cpcl = new ContabProcContaList(Sige3AppBase.Database);
                cpcl.SelectByProcessamento(cp);
                // A run is skipped when rows with its ID are already in l, so a run listed twice
                // by SelectByDates contributes its accounts only once.
                if (l.IndexOfProcessamentoID(cp.ID) == -1)
                {
                    l.AddRange(cpcl);
                }
            }
            // Example: the rows (run 5, account 10), (run 5, account 11) and (run 7, account 10)
            // give two TContaProc groups, run 5 with two TContas and run 7 with one.
            foreach (ContabProcConta cpc in l)
            {
                AddRow(cpc);
            }
        }
        private void AddRow(ContabProcConta cpc)
        {
            TContaProc T;
            int i;

            i = IndexOf(cpc);
            if (i < 0)
            {
                T = new TContaProc(cpc);
                this.Add(T);
            }
            else
            {
                T = this[i];
            }
            T.AddRow(cpc);
        }
        private int IndexOf(ContabProcConta cpc)
        {
            int i;

            if (cpc == null) return -1;
            for (i = 0; i < this.Count; i++)
            {
                // Groups by ContabProc.ID using a linear search, so groups appear in the order
                // their runs first occur in l.
                if (cpc.ContabProc.ID == this[i].ContabProc.ID)
                    return i;
            }
            return -1;
        }
    }
}
