/*
 * Holds one day's date and saldo text, both fixed at construction, plus a settable
 * RelogioRegistoList on Sige3AppBase.Database for callers to fill.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Sige3.Business;
using System;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public class Infodia
    {
        private DateTime _dia;
        private string _saldo;

        public Infodia(DateTime dia, string saldo)
        {
            _dia = dia;
            _saldo = saldo;
            // Lista is non-null after construction, though its setter may later replace it.
            Lista = new RelogioRegistoList(Sige3AppBase.Database);
        }

        public DateTime Dia
        {
            get { return _dia; }
        }

        public string DiaAsStr
        {
            get { return QuabeLor.MioConv.DateToStr(Dia, ""); }
        }

        public string Saldo
        {
            get { return _saldo; }
        }

        public RelogioRegistoList Lista { get; set; }
    }
}
