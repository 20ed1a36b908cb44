/*
 * Maps one corLanguageRegional row to properties and back: date formats and separators, nineteen
 * DateTxt texts, decimal and group symbols, money settings, TimeSeparator and a refLanguage
 * number. InitFromReader reads each column by name. FillParametersInsert builds the 32-value
 * positional write list, FillProperties and FillTypes describe that same list name for name and
 * type for type, and FillParametersUpdate puts LanguageRegionalID in front. The order is
 * alphabetical by name, ignoring case, except that deleted comes last, so a new column must take
 * the same position in all three lists. Both write paths overwrite PC and USR from the database
 * object first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corLanguageRegional (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corLanguageRegional : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorLanguageRegional
    {
        protected corLanguageRegional()
        {
        }

        protected corLanguageRegional(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Format strings and separators are plain text, null when the column is DBNull; nothing
        /// here checks their content.
        /// </summary>
        public string DateLongFormat { get; set; }
        public string DateSeparator { get; set; }
        public string DateShortFormat { get; set; }
        public string DateTxtAbr { get; set; }
        public string DateTxtAgo { get; set; }
        public string DateTxtDez { get; set; }
        public string DateTxtDom { get; set; }
        public string DateTxtFev { get; set; }
        public string DateTxtJan { get; set; }
        public string DateTxtJul { get; set; }
        public string DateTxtJun { get; set; }
        public string DateTxtMai { get; set; }
        public string DateTxtMar { get; set; }
        public string DateTxtNov { get; set; }
        public string DateTxtOut { get; set; }
        public string DateTxtQua { get; set; }
        public string DateTxtQui { get; set; }
        public string DateTxtSab { get; set; }
        public string DateTxtSeg { get; set; }
        public string DateTxtSet { get; set; }
        public string DateTxtSex { get; set; }
        public string DateTxtTer { get; set; }
        /// <summary>
        /// DecimalSymbol and GroupSymbol are strings, not chars, so whatever length the column
        /// holds is kept.
        /// </summary>
        public string DecimalSymbol { get; set; }
        public string GroupSymbol { get; set; }
        public long LanguageRegionalID { get; set; }
        /// <summary>
        /// MoneyDecimal and MoneyFormat are ints read without a null check, so every row must have
        /// them.
        /// </summary>
        public int MoneyDecimal { get; set; }
        public int MoneyFormat { get; set; }
        public string MoneySymbol { get; set; }
        public long PC { get; set; }
        /// <summary>
        /// refLanguage is read and sent as a plain long; no corLanguage object is loaded for it
        /// here.
        /// </summary>
        public long refLanguage { get; set; }
        public string TimeSeparator { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Interface view of deleted as an int. The casts do no range check, so any int round-trips
        /// unchanged.
        /// </summary>
        int global::QuabeLor.Business.IcorLanguageRegional.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID and LanguageRegionalID are one value, so the base-class key and the
        /// LanguageRegionalID column never drift apart.
        /// </summary>
        public override long ID
        {
            get { return LanguageRegionalID; }
            set { LanguageRegionalID = value; }
        }

        /// <summary>
        /// All 26 text columns map DBNull to null. LanguageRegionalID, MoneyDecimal, MoneyFormat,
        /// PC, refLanguage, UPD, USR and deleted are read directly and need a value. Columns are
        /// found by name, so the result set may order them freely. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DateLongFormat = dr.IsDBNull(dr.GetOrdinal("DateLongFormat")) ? null : dr.GetString(dr.GetOrdinal("DateLongFormat"));
            DateSeparator = dr.IsDBNull(dr.GetOrdinal("DateSeparator")) ? null : dr.GetString(dr.GetOrdinal("DateSeparator"));
            DateShortFormat = dr.IsDBNull(dr.GetOrdinal("DateShortFormat")) ? null : dr.GetString(dr.GetOrdinal("DateShortFormat"));
            DateTxtAbr = dr.IsDBNull(dr.GetOrdinal("DateTxtAbr")) ? null : dr.GetString(dr.GetOrdinal("DateTxtAbr"));
            DateTxtAgo = dr.IsDBNull(dr.GetOrdinal("DateTxtAgo")) ? null : dr.GetString(dr.GetOrdinal("DateTxtAgo"));
            DateTxtDez = dr.IsDBNull(dr.GetOrdinal("DateTxtDez")) ? null : dr.GetString(dr.GetOrdinal("DateTxtDez"));
            DateTxtDom = dr.IsDBNull(dr.GetOrdinal("DateTxtDom")) ? null : dr.GetString(dr.GetOrdinal("DateTxtDom"));
            DateTxtFev = dr.IsDBNull(dr.GetOrdinal("DateTxtFev")) ? null : dr.GetString(dr.GetOrdinal("DateTxtFev"));
            DateTxtJan = dr.IsDBNull(dr.GetOrdinal("DateTxtJan")) ? null : dr.GetString(dr.GetOrdinal("DateTxtJan"));
            DateTxtJul = dr.IsDBNull(dr.GetOrdinal("DateTxtJul")) ? null : dr.GetString(dr.GetOrdinal("DateTxtJul"));
            DateTxtJun = dr.IsDBNull(dr.GetOrdinal("DateTxtJun")) ? null : dr.GetString(dr.GetOrdinal("DateTxtJun"));
            DateTxtMai = dr.IsDBNull(dr.GetOrdinal("DateTxtMai")) ? null : dr.GetString(dr.GetOrdinal("DateTxtMai"));
            DateTxtMar = dr.IsDBNull(dr.GetOrdinal("DateTxtMar")) ? null : dr.GetString(dr.GetOrdinal("DateTxtMar"));
            DateTxtNov = dr.IsDBNull(dr.GetOrdinal("DateTxtNov")) ? null : dr.GetString(dr.GetOrdinal("DateTxtNov"));
            DateTxtOut = dr.IsDBNull(dr.GetOrdinal("DateTxtOut")) ? null : dr.GetString(dr.GetOrdinal("DateTxtOut"));
            DateTxtQua = dr.IsDBNull(dr.GetOrdinal("DateTxtQua")) ? null : dr.GetString(dr.GetOrdinal("DateTxtQua"));
            DateTxtQui = dr.IsDBNull(dr.GetOrdinal("DateTxtQui")) ? null : dr.GetString(dr.GetOrdinal("DateTxtQui"));
            DateTxtSab = dr.IsDBNull(dr.GetOrdinal("DateTxtSab")) ? null : dr.GetString(dr.GetOrdinal("DateTxtSab"));
            DateTxtSeg = dr.IsDBNull(dr.GetOrdinal("DateTxtSeg")) ? null : dr.GetString(dr.GetOrdinal("DateTxtSeg"));
            DateTxtSet = dr.IsDBNull(dr.GetOrdinal("DateTxtSet")) ? null : dr.GetString(dr.GetOrdinal("DateTxtSet"));
            DateTxtSex = dr.IsDBNull(dr.GetOrdinal("DateTxtSex")) ? null : dr.GetString(dr.GetOrdinal("DateTxtSex"));
            DateTxtTer = dr.IsDBNull(dr.GetOrdinal("DateTxtTer")) ? null : dr.GetString(dr.GetOrdinal("DateTxtTer"));
            DecimalSymbol = dr.IsDBNull(dr.GetOrdinal("DecimalSymbol")) ? null : dr.GetString(dr.GetOrdinal("DecimalSymbol"));
            GroupSymbol = dr.IsDBNull(dr.GetOrdinal("GroupSymbol")) ? null : dr.GetString(dr.GetOrdinal("GroupSymbol"));
            LanguageRegionalID = dr.GetInt64(dr.GetOrdinal("LanguageRegionalID"));
            MoneyDecimal = dr.GetInt32(dr.GetOrdinal("MoneyDecimal"));
            MoneyFormat = dr.GetInt32(dr.GetOrdinal("MoneyFormat"));
            MoneySymbol = dr.IsDBNull(dr.GetOrdinal("MoneySymbol")) ? null : dr.GetString(dr.GetOrdinal("MoneySymbol"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refLanguage = dr.GetInt64(dr.GetOrdinal("refLanguage"));
            TimeSeparator = dr.IsDBNull(dr.GetOrdinal("TimeSeparator")) ? null : dr.GetString(dr.GetOrdinal("TimeSeparator"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is cast from its stored int with no check that a matching Deleteds member
            // exists.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped before use, so after a write the entity holds the same values
            // it sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(DateLongFormat);
            Parameters.Add(DateSeparator);
            Parameters.Add(DateShortFormat);
            Parameters.Add(DateTxtAbr);
            Parameters.Add(DateTxtAgo);
            Parameters.Add(DateTxtDez);
            Parameters.Add(DateTxtDom);
            Parameters.Add(DateTxtFev);
            Parameters.Add(DateTxtJan);
            Parameters.Add(DateTxtJul);
            Parameters.Add(DateTxtJun);
            Parameters.Add(DateTxtMai);
            Parameters.Add(DateTxtMar);
            Parameters.Add(DateTxtNov);
            Parameters.Add(DateTxtOut);
            Parameters.Add(DateTxtQua);
            Parameters.Add(DateTxtQui);
            Parameters.Add(DateTxtSab);
            Parameters.Add(DateTxtSeg);
            Parameters.Add(DateTxtSet);
            Parameters.Add(DateTxtSex);
            Parameters.Add(DateTxtTer);
            Parameters.Add(DecimalSymbol);
            Parameters.Add(GroupSymbol);
            // These are the first non-text values: indices 0 to 23 are strings, MoneyDecimal is 24
            // and MoneyFormat is 25, matching the two typeof(int) entries in FillTypes.
            Parameters.Add(MoneyDecimal);
            Parameters.Add(MoneyFormat);
            Parameters.Add(MoneySymbol);
            // PC (27) and refLanguage (28) are the two longs between MoneySymbol (26) and
            // TimeSeparator (29). USR is 30, and deleted, sent as an int, is 31.
            Parameters.Add(PC);
            Parameters.Add(refLanguage);
            Parameters.Add(TimeSeparator);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // LanguageRegionalID is put first, so the update list is 33 values and each insert
            // value shifts by one. For example, deleted moves from 31 to 32.
            Parameters.Add(LanguageRegionalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The same 32 names in the same order as the insert list; LanguageRegionalID and UPD
            // are not included.
            propriedades.AddRange(new[] { "DateLongFormat", "DateSeparator", "DateShortFormat", "DateTxtAbr", "DateTxtAgo", "DateTxtDez", "DateTxtDom", "DateTxtFev", "DateTxtJan", "DateTxtJul", "DateTxtJun", "DateTxtMai", "DateTxtMar", "DateTxtNov", "DateTxtOut", "DateTxtQua", "DateTxtQui", "DateTxtSab", "DateTxtSeg", "DateTxtSet", "DateTxtSex", "DateTxtTer", "DecimalSymbol", "GroupSymbol", "MoneyDecimal", "MoneyFormat", "MoneySymbol", "PC", "refLanguage", "TimeSeparator", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types match the names slot for slot: 24 strings, two ints, a string, two longs, a
            // string, a long, and the int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string), typeof(long), typeof(long), typeof(string), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the numeric ID, such as "7" for LanguageRegionalID 7, and "0" before one is
        /// assigned.
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Deletion is refused while ID is 0.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No checks are made: always valid, with an empty ErrorMsg.
        /// </summary>
        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
