/*
 * Holds languages and month entries. Each Language carries a name, a short name, a changeable
 * external id and its own LanguageSettings, made in the constructor with Portuguese defaults.
 * Languages is a plain list whose lookup by external id scans from the start and returns the first
 * match or null. Mes pairs a 1-based month number with a name.
 */
using System.Collections.Generic;

namespace QuabeLor.Regional
{
    public class Language
    {
        string _name;
        string _shortName;
        long _externalID;

        LanguageSettings _settings;

        public Language(string name, string shortName, long externalID)
        {
            _name = name;
            _shortName = shortName;
            _externalID = externalID;

            _settings = new LanguageSettings(this);
        }

        public string Name
        {
            get { return _name; }
        }
        public string ShortName
        {
            get { return _shortName; }
        }
        public long ExternalID
        {
            get { return _externalID; }
            set { _externalID = value; }
        }

        public LanguageSettings Settings
        {
            get { return _settings; }
        }
    }
    public class Languages : List<Language>
    {
        public Language NewLanguage(string nome, string sigla, long externalID)
        {
            Language lang = new Language(nome, sigla, externalID);
            Add(lang);
            return lang;
        }

        /// <summary>
        /// NewLanguage does not reject a repeated external id. With duplicates, only the first one
        /// added is ever found here.
        /// </summary>
        internal Language GetByExtexnalID(long langID)
        {
            int idx = IndexOfExternalID(langID);
            if (idx == -1) return null;
            else
                return this[idx];
        }
        private int IndexOfExternalID(long externalID)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].ExternalID == externalID) return i;
            return -1;
        }
    }
    public class Mes
    {
        int _Number;
        string _Name;
        public Mes(int number, string name)
        {
            _Number = number;
            _Name = name;
        }
        public int Number
        {
            get { return _Number; }
        }
        public string Name
        {
            get { return _Name; }
        }
        /// <summary>
        /// Turns the array into Mes entries numbered from 1, so index i becomes number i+1. The
        /// 13-entry month array from LanguageSettings yields numbers 1 to 13, and the last one has
        /// an empty name.
        /// </summary>
        public static System.Collections.Generic.List<object> GetLista(string[] meses)
        {
            System.Collections.Generic.List<object> ret = new System.Collections.Generic.List<object>();
            for(int i=0; i < meses.Length; i++)
            {
                ret.Add(new Mes(i+1,meses[i]));
            }
            return ret;

        }
    }
}
