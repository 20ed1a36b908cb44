/*
 * Holds one field value of a report row, together with its field definition, its column position,
 * its runtime type and whether it is a group key. ValorAsString renders the value: it first looks
 * for a prefix before ';' in the field's Format, then formats by type. AddValor adds later numeric
 * values into the same field. DBNull values are skipped, and an initial DBNull is replaced, so one
 * detail can carry a sum across rows.
 */
using System;
using QuabeLor;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data.Reports;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Relatorios.Classes
{
    public class DetalheCampo
    {
        /// <summary>
        /// Field definition whose Format and CleanFormat decide how the value is rendered.
        /// </summary>
        private Business.Relatorios.ICampo _campo;
        /// <summary>
        /// Only key fields take part in the group comparison done by IsNotSame.
        /// </summary>
        private bool _chave=false;
        private int _indice;
        private Type _tipo;
        private object _valor;
        private object _valorextra = null;

        public DetalheCampo(ICampo campo,int indice,Type tipo,object valor,bool chave)
        {
            _indice = indice;
            _tipo = tipo;
            _valor = valor;
            _chave = chave;
            _campo = campo;
        }

        /// <summary>
        /// AddValor reads _valor and Tipo, so both must be assigned before the extra value is
        /// merged in; a DBNull extra leaves the initial value as it is.
        /// </summary>
        public DetalheCampo(ICampo campo, int indice, Type tipo, object valor, bool chave,object valorextra)
        {
            _indice = indice;
            _tipo = tipo;
            _valor = valor;
            _chave = chave;
            _campo = campo;
            AddValor(valorextra);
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
            set { _valor = value; }
        }

        public bool Chave
        {
            get { return _chave; }
        }

        /// <summary>
        /// True only for a key field whose value differs from p by Equals, so a non-key field never
        /// splits a group.
        /// </summary>
        public bool IsNotSame(object p)
        {
            return Chave && !Valor.Equals(p);
        }

        public string ValorAsString
        {
            get
            {
                string stemp = ValorFormatado();
                return stemp;
            }
        }

        #region Métodos Private

        /// <summary>
        /// DBNull becomes an empty string. Decimals go through CustomFormatter only when the field
        /// has a Format. The date 1900-01-01 yields "", and any type not listed here also yields
        /// "".
        /// </summary>
        private string getValorAsString(System.Type tipo, object val)
        {
            if (val.GetType().Equals(typeof(DBNull))) return "";
            if (tipo.Equals(typeof(System.Int64))) return MioConv.ToStr((Int64)val);
                if  (tipo.Equals(typeof(System.Int32)))  return MioConv.ToStr((Int32)val);
                if  (tipo.Equals(typeof(System.Int16)))  return MioConv.ToStr((Int16)val);
                if  (tipo.Equals(typeof(System.Decimal)))
                  {
                      if (string.IsNullOrEmpty(_campo.Format))
                          return MioConv.ToStr((Decimal)val);
                      else
                          return CustomFormatter.Format((Decimal)val, _campo.CleanFormat);
                  }
                if  (tipo.Equals(typeof(System.Double)))
                      return MioConv.ToStr((Double)val);
                if (tipo.Equals(typeof(System.DateTime)))
                {
                    if ((DateTime)val == new DateTime(1900, 1, 1)) return "";
                    return CustomFormatter.Format((DateTime)val, _campo.CleanFormat); 
                }
                if  (tipo.Equals(typeof(System.TimeSpan)))
                      return CustomFormatter.Format((TimeSpan)val, _campo.CleanFormat);
                if  (tipo.Equals(typeof(System.String)))  return (String)val;
            return "";
        }

        /// <summary>
        /// With a Format such as "TimeStamp;..." the raw value is read as a number of seconds and
        /// shown as a TimeSpan, so 3661 becomes 01:01:01 before formatting. An unparseable value
        /// counts as 0 seconds. A Format without ';' or with any other prefix formats the value by
        /// its own type.
        /// </summary>
        private string ValorFormatado()
        {
            if (string.IsNullOrEmpty(_campo.Format)) return getValorAsString(_tipo, _valor);
            string[] part = _campo.Format.Split(';');
            if(part.Length==1)
                return getValorAsString(_tipo, _valor);
            Type type=_tipo;
            object val=_valor;
            switch (part[0])
            {
                case "TimeStamp":
                    double valor = 0;
                    double.TryParse(_valor.ToString(), out valor);
                    DateTime dtstamp=new DateTime(1900,1,1).AddSeconds(valor);
                    TimeSpan ts = dtstamp - new DateTime(1900, 1, 1);
                    type = typeof(System.TimeSpan);
                    val=ts; 
                    break;
            }
            return getValorAsString(type,val);
        }

        #endregion

        #region Métodos Internal
        /// <summary>
        /// Adds valor into _valor according to Tipo; for types other than the five numeric ones the
        /// value stays unchanged.
        /// </summary>
        internal void AddValor(object valor)
        {
            if (valor.GetType().Equals(typeof(DBNull))) return;
            if (_valor.GetType().Equals(typeof(DBNull))) _valor = valor;
            else
            {
                if (this.Tipo.Equals(typeof(System.Int64))) _valor = (Int64)_valor + (Int64)valor; else
                    if (this.Tipo.Equals(typeof(System.Int32))) _valor = (Int32)_valor + (Int32)valor; else
                        if (this.Tipo.Equals(typeof(System.Int16))) _valor = (Int16)((Int16)_valor + (Int16)valor); else
                            if (this.Tipo.Equals(typeof(System.Decimal))) _valor = (Decimal)_valor + (Decimal)valor; else
                                if (this.Tipo.Equals(typeof(System.Double))) _valor = (Double)_valor + (Double)valor;
            }
        }
        #endregion
    }

}
