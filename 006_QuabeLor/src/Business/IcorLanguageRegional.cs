/*
 * Record contract for a language's regional formats, linked by refLanguage. It covers long and
 * short date patterns, date and time separators, decimal and group symbols, and the money symbol,
 * decimals and format code.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorLanguageRegional : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        /// <summary>
        /// The nineteen DateTxt fields are in alphabetical order, so months and weekdays are mixed.
        /// There are twelve month names, Jan to Dez, and seven weekday names, Dom to Sab.
        /// </summary>
        String DateLongFormat { get; set; }
        String DateSeparator { get; set; }
        String DateShortFormat { get; set; }
        String DateTxtAbr { get; set; }
        String DateTxtAgo { get; set; }
        String DateTxtDez { get; set; }
        String DateTxtDom { get; set; }
        String DateTxtFev { get; set; }
        String DateTxtJan { get; set; }
        String DateTxtJul { get; set; }
        String DateTxtJun { get; set; }
        String DateTxtMai { get; set; }
        String DateTxtMar { get; set; }
        String DateTxtNov { get; set; }
        String DateTxtOut { get; set; }
        String DateTxtQua { get; set; }
        String DateTxtQui { get; set; }
        String DateTxtSab { get; set; }
        String DateTxtSeg { get; set; }
        String DateTxtSet { get; set; }
        String DateTxtSex { get; set; }
        String DateTxtTer { get; set; }
        String DecimalSymbol { get; set; }
        Int32 deleted { get; set; }
        String GroupSymbol { get; set; }
        Int64 LanguageRegionalID { get; set; }
        Int32 MoneyDecimal { get; set; }
        Int32 MoneyFormat { get; set; }
        String MoneySymbol { get; set; }
        Int64 PC { get; set; }
        Int64 refLanguage { get; set; }
        String TimeSeparator { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
