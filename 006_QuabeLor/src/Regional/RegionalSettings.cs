/*
 * Process-wide language list, selected language and money settings. When the list is empty,
 * reading SelectedLanguage or calling FindBySigla adds a Portuguese language with short name "pt"
 * and external id 0, so neither ever returns null.
 */
namespace QuabeLor.Regional
{
    public static class RegionalSettings
    {
        static Languages list = new Languages();
        public static Languages Languages { get { return list; } }

        public static Language SelectedLanguage { get { return GetSelected(); } set { _selected = value; } }

        public static Language FindBySigla(string sigla)
        {
            if (list.Count == 0) list.NewLanguage("Português", "pt", 0);
            // With a single language, the sigla is not compared at all. With several, an unknown
            // sigla falls back to the first language.
            if (list.Count == 1) return list[0];
            Language ret = list.Find(delegate(Language p) { return p.ShortName == sigla; });
            if (ret == null)
                ret = list[0];
            return ret;

        }

        private static Language GetSelected()
        {
            if (_selected == null)
                _selected = GetFirstLanguage();
            return _selected;
        }

        private static Language GetFirstLanguage()
        {
            if (list.Count > 0)
                return list[0];
            else
            {
                list.NewLanguage("Português", "pt", 0);
                return list[0];
            }
        }

        static Language _selected;
        static MoneySettings _money = new MoneySettings();
        public static MoneySettings Money { get { return _money; } }

        public static void SelectLanguageByExternalID(long externalID)
        {
            // An unknown id sets the selection to null, and the next read of SelectedLanguage then
            // falls back to the first language.
            _selected = list.GetByExtexnalID(externalID);
        }


    }
}
