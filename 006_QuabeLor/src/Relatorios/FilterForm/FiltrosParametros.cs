/*
 * Holds the values a user picked for each report filter and turns them into text in two forms.
 * GetSelectedValuesByID gives SQL fragments: strings quoted with their single quotes doubled,
 * SQL-formatted dates, and comma lists. GetSelectedValues gives a readable summary of the visible
 * filters. Each FiltrosParametros pairs a filter with its parameter kind, its raw values and an
 * optional field name. The list finds entries by filter ID and switches on the kind to choose a
 * formatter. GetParametrosGrupo picks out the entries that are bound to a field name.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Regional;

namespace QuabeLor.Relatorios.FilterForm
{
    /// <summary>
    /// The kind decides how Dados is read: values or ReportLine rows for Lista, DateTime values or
    /// a DatePeriod for the date kinds, and one or two values for Dados.
    /// </summary>
    public class FiltrosParametros
    {
        private string _campo;
        private IFiltro _filtro;
        private ParamentroTipos _tipo;
        private List<Object> _dados;

        /// <summary>
        /// An empty field name keeps this entry out of GetParametrosGrupo.
        /// </summary>
        public FiltrosParametros(ParamentroTipos tipo, List<Object> dados, IFiltro filtro):this(tipo,dados,filtro,"")
        {
        }

        public FiltrosParametros(ParamentroTipos tipo, List<Object> dados, IFiltro filtro, string campo)
        {
            _tipo = tipo;
            _dados = dados;
            _filtro = filtro;
            _campo = campo;
        }

        public string Campo
        {
            get { return _campo; }
        }

        public IFiltro Filtro
        {
            get { return _filtro; }
        }
        
        public ParamentroTipos Tipo
        {
            get { return _tipo; }
        }
        
        public List<Object> Dados
        {
            get { return _dados; }
        }


    }

    public class FiltrosParametrosList : List<FiltrosParametros>
    {

        public string GetSelectedValuesByID(long id)
        {
            return GetSelectedValuesByID(id, "");
        }

        /// <summary>
        /// The first entry whose filter ID matches wins. If nothing matches, or the kind has no
        /// case here, the result is "". The info argument picks the start or end of a range, but
        /// with two different rules: date kinds take the end only for "F" (in any case), while the
        /// Dados kind takes the start only for an exact "I". With the default "", a date range
        /// gives its start and a Dados pair gives its second value.
        /// </summary>
        public string GetSelectedValuesByID(long id ,string info)
        {
            
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Filtro.ID == id)
                {
                    switch (this[i].Tipo)
                    {
                        case ParamentroTipos.Lista:
                            return GetValores(this[i].Dados, this[i].Filtro);
                        case ParamentroTipos.Data:
                        case ParamentroTipos.DataIntervalo:
                        case ParamentroTipos.DataIntervaloSemana:
                        case ParamentroTipos.DataHora:
                        case ParamentroTipos.AnoMês:
                        case ParamentroTipos.EntreMesesAnoFixo:
                            return GetData(this[i].Dados, info);
                        case ParamentroTipos.Dados:
                            return GetDados(this[i].Dados, info, this[i].Filtro);
                    }
                }

            }
            return "";
        }

        private string GetDados(List<object> list, string info, IFiltro iFiltro)
        {
            // An empty list gives ""; a single value is used whatever info says.
            if (list.Count == 0) return "";
            else 
            {
                if (list.Count < 2)
                {
                    // Number filters are left unquoted. Other values are quoted with their single
                    // quotes doubled, so O'Brien becomes 'O''Brien'.
                    if (iFiltro.Tipo == FiltroTipos.Numero) return list[0].ToString();
                    else return "'" + list[0].ToString().Replace("'", "''") + "'";
                }
                else
                {
                    object d;
                    // The first value is used only for an exact "I". Any other info, including "i"
                    // or "", gives the second value.
                    if (info == "I") d = list[0];
                    else d = list[1];

                    if (iFiltro.Tipo == FiltroTipos.Numero)
                    {
                        return d.ToString();
                    }
                    else
                    {
                        return "'" + d.ToString().Replace("'", "''") + "'";
                    }
                }
            }
        }

        //pega os dados da forma informativa
        public string GetSelectedValues()
        {
            string result = "";
            for (int i = 0; i < Count; i++)
            {
                // Only filters marked ApresentaFiltro appear. Each is written as its title, a
                // colon and its values, separated by "; ".
                if (this[i].Filtro.ApresentaFiltro)
                {
                    if (!string.IsNullOrEmpty(result))
                        result += "; ";

                    result += this[i].Filtro.Titulo + ": ";

                    switch (this[i].Tipo)
                    {
                        case ParamentroTipos.Lista:
                            result += GetValoresInfo(this[i].Dados,this[i].Filtro);
                            break;
                        case ParamentroTipos.Data:
                        case ParamentroTipos.DataIntervalo:
                        case ParamentroTipos.DataIntervaloSemana:
                        case ParamentroTipos.DataHora:
                        case ParamentroTipos.AnoMês:
                            // Filters of type Data or Semanal show a "de … a …" range; other date
                            // filter types show only the start date.
                            if (this[i].Filtro.TipoData == FiltroTiposDatas.Data || this[i].Filtro.TipoData == FiltroTiposDatas.Semanal)
                                result += GetDataIF(this[i].Dados);
                            else
                                result += GetDataInfo(this[i].Dados);
                            break;
                        case ParamentroTipos.EntreMesesAnoFixo:
                            // Expects a DatePeriod as the first value. It prints the start year
                            // and month, and adds " a " and the end month only when the two months
                            // differ.
                            DatePeriod dp = (DatePeriod)this[i].Dados[0];
                            result += "Ano " + dp.Inicio.Year.ToString() + ", " + CalteviaConv.MonthToStr(dp.Inicio.Month);
                            if (dp.Inicio.Month != dp.Fim.Month)
                                result += " a " + CalteviaConv.MonthToStr(dp.Fim.Month);
                            break;

                    }

                }
            }
            // The summary always starts with a space, even when no filter is shown.
            return " " + result;
        }

        /// <summary>
        /// retorna os valores para ser usado no filtro informativo
        /// </summary>
        private string GetValoresInfo(List<object> list, IFiltro f)
        {
            // A ReportLine item contributes the value of its column whose Order equals
            // IndexFiltroDisplay, and a row without that column adds nothing. Null items are
            // skipped, and other items use ToString.
            Data.Reports.ReportLine reportline;

            string str = "";

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != null)
                {
                    if (list[i].GetType().Equals(typeof(Data.Reports.ReportLine)))
                    {
                        reportline = (Data.Reports.ReportLine)list[i];
                        if (reportline != null)
                        {
                            for (int ii = 0; ii < reportline.Count; ii++)
                            {
                                if (reportline[ii].Order == f.IndexFiltroDisplay)
                                {
                                    str += reportline[ii].Value.ToString() + ",";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            str += "0,";
                        }
                    }
                    else
                    {
                        str += list[i].ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma, so "A,B," becomes "A,B".
            if (str != "") str = str.Substring(0, str.Length - 1);
            return str;
        }

        private string GetDataIF(List<object> list)
        {
            if (list.Count > 0)
            {
                if (list[0] is DatePeriod)
                {
                    DatePeriod pl = (DatePeriod)list[0];
                    return Translator.Translate("de ") + CalteviaConv.DateToStr(pl.Inicio, "") + Translator.Translate(" a ") + CalteviaConv.DateToStr(pl.Fim,"");
                }
                else if (list[0] is DateTime)
                {
                    DateTime dt = (DateTime)list[0];
                    DateTime dt1;
                    // Exactly two DateTime values form a range. Any other count uses the first
                    // date for both ends.
                    if (list.Count == 2)
                        dt1 = (DateTime)list[1];
                    else
                        dt1 = (DateTime)list[0];

                    return Translator.Translate("de ") + CalteviaConv.DateToStr(dt, "") + Translator.Translate(" a ") + CalteviaConv.DateToStr(dt1,"");
                }
                else
                {
                    return "";
                }
            }
            else
                return "";
        }


        private string GetDataInfo(List<object> list)
        {
            if (list.Count > 0)
            {
                // A DateTime is shown as is. Anything else is cast to DatePeriod and shown by its
                // start.
                if (list[0].GetType() == typeof(DateTime))
                    return Translator.Translate("Data: ") + CalteviaConv.DateToStr((DateTime)list[0], "");
                else
                    return Translator.Translate("Data: ") + CalteviaConv.DateToStr(((DatePeriod)list[0]).Inicio, "");
            }
            else
                return "";
        }

        private  string GetData(List<object> list, string data)
        {
            if (list.Count > 0)
            {
                if (list[0] is DatePeriod)
                {
                    DatePeriod pl = (DatePeriod)list[0];
                      
                       // "F" in any case gives the period's end. Any other value gives its start.
                       // Either way the result is a quoted SQL date followed by a time.
                       if (data.ToUpper() == "F")
                            return "'" + CalteviaConv.DateToStrSQL(pl.Fim,"") + " " + CalteviaConv.TimeToStr(pl.Fim) + "'";
                       else
                       return "'" + CalteviaConv.DateToStrSQL(pl.Inicio,"") + " " + CalteviaConv.TimeToStr(pl.Inicio) + "'"; 
                }
                else if (list[0] is DateTime)
                {
                    DateTime dt = (DateTime)list[0];
                    DateTime dt1 ;
                    if (list.Count == 2)
                        dt1 =  (DateTime)list[1];
                    else
                        dt1 = (DateTime)list[0];

                    if (data.ToUpper() == "F")
                        return "'" + CalteviaConv.DateToStrSQL(dt1,"") + " " + CalteviaConv.TimeToStr(dt1) + "'"; 
                    else
                        return "'" + CalteviaConv.DateToStrSQL(dt,"") + " " + CalteviaConv.TimeToStr(dt) + "'";                        
                }
                else
                {
                    return "";
                }

            }
            else
                return "";
        }

        /// <summary>
        /// Builds a comma-separated IN-style list: strings quoted with quotes doubled, DateTime
        /// quoted in the SQL date and time format, other values unquoted.
        /// </summary>
        private string GetValores(List<object> list , IFiltro f)
        {
            Data.Reports.ReportLine reportline;
            
            string str = "";

            // Rows are reduced to the column whose Order equals IndexFiltroQuery. The summary uses
            // IndexFiltroDisplay instead, so the text sent to the query can differ from the text
            // shown.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != null)
                {
                    if (list[i].GetType().Equals(typeof(Data.Reports.ReportLine)))
                    {
                        reportline = (Data.Reports.ReportLine)list[i];
                        if (reportline != null)
                        {
                            for (int ii = 0; ii < reportline.Count; ii++)
                            {
                                if (reportline[ii].Order == f.IndexFiltroQuery)
                                {
                                    if (reportline[ii].Type.Equals(typeof(string)))
                                        str += "'" + reportline[ii].Value.ToString().Replace("'", "''") + "',";
                                    else if (reportline[ii].Type.Equals(typeof(DateTime)))
                                        str += "'" + CalteviaConv.DateToStrSQL((DateTime)reportline[ii].Value, "") + " " + CalteviaConv.TimeToStr((DateTime)reportline[ii].Value) + "',";
                                    else
                                        str += reportline[ii].Value.ToString() + ",";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            str += "0,";
                        }
                    }
                    else
                    {
                        if (list[i].GetType().Equals(typeof(string)))
                            str += "'" + list[i].ToString().Replace("'", "''") + "',";
                        else if (list[i].GetType().Equals(typeof(DateTime)))
                            str += "'" + CalteviaConv.DateToStrSQL((DateTime)list[i], "") + " " + CalteviaConv.TimeToStr((DateTime)list[i]) + "',";
                        else
                            str += list[i].ToString() + ",";
                    }

                }
            }
            // Drops the trailing comma. For example, ["a'b", 5] gives 'a''b',5.
            if (str != "") str = str.Substring(0, str.Length - 1);
            return str;
        }


        //Pega os paramentros dos grupos
        internal FiltrosParametrosList GetParametrosGrupo()
        {
            // The new list holds the same entry objects and keeps only those with a non-empty
            // Campo, in their original order.
            FiltrosParametrosList result = new FiltrosParametrosList();
            for (int i = 0; i < this.Count; i++)
            {
                if (!string.IsNullOrEmpty(this[i].Campo))
                    result.Add(this[i]);
            
            }
            return result; 
        }
    }
}
