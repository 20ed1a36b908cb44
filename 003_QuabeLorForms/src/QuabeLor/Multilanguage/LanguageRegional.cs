/*
 * Holds one language's regional formatting settings: date formats and separators, time separator,
 * currency decimals, currency symbol and placement, and decimal and group symbols. Each property
 * reads or writes its own private field with no validation, and every field starts with a default
 * value.
 */
namespace QuabeLor.Multilanguage
{
    using Regional = QuabeLor.Regional;

    internal class LanguageRegional
    {
        private string _DateLongFormat = "D, d de M de y";
        private string _DateSeparator = "/";
        private string _DateShortFormat = "dmy";
        private string _TimeSeparator = ":";

        /// <summary>
        /// Number of money decimals, defaulting to 2; any int is accepted, including negative
        /// values.
        /// </summary>
        private int _MoneyDecimal = 2;
        private Regional.MoneyFormats _MoneyFormat = Regional.MoneyFormats.After1Space;
        private string _MoneySymbol = "€";

        public string DateLongFormat { get { return _DateLongFormat; } set { _DateLongFormat = value; } }
        public string DateSeparator { get { return _DateSeparator; } set { _DateSeparator = value; } }
        public string DateShortFormat { get { return _DateShortFormat; } set { _DateShortFormat = value; } }
        public string TimeSeparator { get { return _TimeSeparator; } set { _TimeSeparator = value; } }

        public int MoneyDecimal { get { return _MoneyDecimal; } set { _MoneyDecimal = value; } }
        public Regional.MoneyFormats MoneyFormat { get { return _MoneyFormat; } set { _MoneyFormat = value; } }
        public string MoneySymbol { get { return _MoneySymbol; } set { _MoneySymbol = value; } }
        /// <summary>
        /// The backing fields for this property and GroupSymbol are declared below, but field
        /// initializers run before any constructor body, so their defaults still apply.
        /// </summary>
        public string DecimalSymbol { get {return _DecimalSymbol; } set { _DecimalSymbol = value; }}
        public string GroupSymbol { get { return _GroupSymbol; } set { _GroupSymbol = value; } }
        private string _DecimalSymbol = ",";
        private string _GroupSymbol = ".";
    }
}
