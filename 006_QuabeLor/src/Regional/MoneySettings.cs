/*
 * Money formatting values, starting as comma decimal, dot grouping, the euro sign after the amount
 * and 2 decimal places, all changeable. RegionalSettings keeps one shared instance in Money,
 * separate from each language's own money settings.
 */
namespace QuabeLor.Regional
{
    public class MoneySettings
    {

        string _decimalSymbol;
        string _groupSymbol;
        string _moneySymbol;

        MoneyFormats _format;
        int _decimalPlaces;

        public MoneySettings()
        {
            _decimalSymbol = ",";
            _groupSymbol = ".";
            _moneySymbol = "€";

            _format = MoneyFormats.After;
            _decimalPlaces = 2;
        }

        public string DecimalSymbol
        {
            get { return _decimalSymbol; }
            set { _decimalSymbol = value; }
        }
        public string GroupSymbol
        {
            get { return _groupSymbol; }
            set { _groupSymbol = value; }
        }
        public string MoneySymbol
        {
            get { return _moneySymbol; }
            set { _moneySymbol = value; }
        }
        
        public MoneyFormats Format
        {
            get { return _format; }
            set { _format = value; }
        }
        /// <summary>
        /// Nothing here limits the value; any int is stored as given.
        /// </summary>
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }

    }
}
