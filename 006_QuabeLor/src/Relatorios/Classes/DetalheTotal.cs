/*
 * Accumulates one total for a report column according to its TotaisTipos kind, and renders the
 * result as text. addTotal is called once per row. A sum is seeded with a zero of the column type
 * and then adds only the values that pass VerifyObject. A count adds one for each passing value,
 * and a designation stores a translated label ending in ':'. Date columns are summed as a TimeSpan
 * of their offsets from 1900-01-01, which TotalAsString formats with the total's Format.
 */
using System;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Strings;

namespace QuabeLor.Relatorios.Classes
{
    public class DetalheTotal
    {
        /// <summary>
        /// Total definition; its Format is used for date totals and its Designacao for label
        /// totals.
        /// </summary>
        private QuabeLor.Business.Relatorios.ITotal _total;
        private TotaisTipos _totaistipos;
        private int _indice;
        private Type _tipo;
        private object _valor;
        /// <summary>
        /// Running result: null until the first addTotal call, then the typed zero from
        /// FirstObject, the count, or the label text.
        /// </summary>
        private object _Total;

        public DetalheTotal(QuabeLor.Business.Relatorios.ITotal total, int indice, Type tipo, object valor, TotaisTipos totaistipos)
        {
            _indice = indice;
            _tipo = tipo;
            _valor = valor;
            _totaistipos = totaistipos;
            _total = total;
        }

        public int Indice
        {
            get { return _indice; }
        }

        public System.Type Tipo
        {
            get { return _tipo; }
        }

        public object Valor
        {
            get { return _valor; }
        }

        public object Total
        {
            get { return _Total; }
        }

        public string TotalAsString
        {
            get { return getTotalAsString(); }
        }

        #region Métodos Private
        /// <summary>
        /// Checks the runtime type of the result first, so a count (a boxed int) renders through
        /// the Int32 branch. A date column holds a TimeSpan, which matches none of the numeric
        /// checks and is caught by the Tipo check before the string case.
        /// </summary>
        private string getTotalAsString()
        {
            if (_Total == null) return "";
            if (_Total.GetType().Equals(typeof(DBNull))) return "";
            if (_totaistipos== TotaisTipos.Designacao) return Translator.Translate(_Total.ToString(), true);
            if (_Total.GetType().Equals(typeof(System.Int64))) return MioConv.ToStr((Int64)_Total);
            if (_Total.GetType().Equals(typeof(System.Int32))) return MioConv.ToStr((Int32)_Total);
            if (_Total.GetType().Equals(typeof(System.Int16))) return MioConv.ToStr((Int16)_Total);
            if (_Total.GetType().Equals(typeof(System.Decimal))) return MioConv.ToStr((Decimal)_Total);
            if (_Total.GetType().Equals(typeof(System.Double))) return MioConv.ToStr((Double)_Total);
            if (this.Tipo.Equals(typeof(System.DateTime))) return GetTotal();
            if (_Total.GetType().Equals(typeof(System.String))) return _Total.ToString();
            return "";
        }

        private string GetTotal()
        {
            if (_Total == null) return "";
            TimeSpan ts = (TimeSpan)_Total;
            return CustomFormatter.Format(ts, _total.Format);
        }
        #endregion

        #region Métodos Internal

        public TotaisTipos TotaisTipos
        {
            get
            {
                return _totaistipos;
            }
        }

        internal void addTotal(object p)
        {
            switch (_totaistipos)
            {
                // Example for an Int32 column with values 5, DBNull, 0, 3: the total is seeded
                // with 0, becomes 5, stays 5 because DBNull and 0 fail VerifyObject, and ends at
                // 8.
                case TotaisTipos.Soma:
                    if (_Total == null) _Total = FirstObject(p);
                    if (VerifyObject(p))
                    {
                        if (_Total == null) _Total = p;
                        else _Total = AddObjects(_Total, p);
                    }
                    break;
                // Counts values that pass VerifyObject: for 5, 0, 3 the count is 2.
                case TotaisTipos.Contagem:
                    if (_Total == null) _Total = 0;
                    if (VerifyObject(p))
                    {
                        _Total = ((int)_Total) + 1;
                    }
                    break;
                case TotaisTipos.Maximo:
                break;
                case TotaisTipos.Minimo:
                break;
                case TotaisTipos.Média:
                break;
                case TotaisTipos.Designacao:
                    _Total = Translator.Translate(_total.Designacao, true)?.ToString() + ":";
                    break;
            }
        }

        

        /// <summary>
        /// The parameter _Total hides the field of the same name; the caller stores the returned
        /// result. String and other column types return the current total unchanged.
        /// </summary>
        private object AddObjects(object _Total, object p)
        {
            if (this.Tipo.Equals(typeof(System.Int64))) return (Int64)_Total + (Int64)p; else
                if (this.Tipo.Equals(typeof(System.Int32))) return (Int32)_Total + (Int32)p; else
                    if (this.Tipo.Equals(typeof(System.Int16))) return (Int16)((Int16)_Total + (Int16)p); else
                        if (this.Tipo.Equals(typeof(System.Decimal))) return (Decimal)_Total + (Decimal)p; else
                            if (this.Tipo.Equals(typeof(System.Double))) return (Double)_Total + (Double)p; else
                if(this.Tipo.Equals(typeof(System.DateTime)))
                {
                    if (!(_Total is TimeSpan)) _Total = new TimeSpan();
                    return AddDates((TimeSpan)_Total, (DateTime)p);
                }
            return _Total;
        }

        /// <summary>
        /// Example: a running 02:00 plus the date 1900-01-01 00:30 gives 02:30.
        /// </summary>
        private object AddDates(TimeSpan ts, DateTime dateTime_2)
        {
            return ts.Add(dateTime_2.Subtract(new DateTime(1900, 1, 1)));
        }

        /// <summary>
        /// A value counts when it is not DBNull and is a non-zero number, a date later than
        /// 1900-01-01, or a non-empty string; any other column type never counts.
        /// </summary>
        private bool VerifyObject(object p)
        {
            if (p.GetType().Equals(typeof(DBNull))) return false;
            if (this.Tipo.Equals(typeof(System.Int64))) return ((Int64)p)!=0; else
                if (this.Tipo.Equals(typeof(System.Int32))) return ((Int32)p != 0); else
                    if (this.Tipo.Equals(typeof(System.Int16))) return ((Int16)p != 0); else
                        if (this.Tipo.Equals(typeof(System.Decimal))) return ((Decimal)p != 0); else
                            if (this.Tipo.Equals(typeof(System.Double))) return ((Double)p != 0); else
                                if (this.Tipo.Equals(typeof(System.DateTime))) return ((DateTime)p> new DateTime(1900,1,1)); else
                                    if (this.Tipo.Equals(typeof(System.String))) return ((String)p != "");
            return false; ;
        }

        /// <summary>
        /// Gives a zero of the column type so that AddObjects can cast it; date columns start from
        /// an empty TimeSpan and any other type from an empty string.
        /// </summary>
        private object FirstObject(object p)
        {
            if (this.Tipo.Equals(typeof(System.Int64))) return (Int64)0; else
                if (this.Tipo.Equals(typeof(System.Int32))) return 0; else
                    if (this.Tipo.Equals(typeof(System.Int16))) return (Int16)0; else
                        if (this.Tipo.Equals(typeof(System.Decimal))) return (Decimal)0; else
                            if (this.Tipo.Equals(typeof(System.Double))) return (Double)0; else
                                if (this.Tipo.Equals(typeof(System.DateTime))) return new TimeSpan(0); else return "";
        }

        #endregion
    }
}
