/*
 * Stores translations as Translation records that tie a Language and a Key to a text and an
 * external id, and answers lookups from them. Translate returns the text of the first record for
 * that language and key, or else the key's own text; a miss adds nothing. Records come in through
 * NewTranslation, either by object or by external ids resolved through RegionalSettings.Languages
 * and Translator.Keys.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Regional
{
    public class Translation
    {
        Language _language;
        Key _key;
        string _text;
        long _externalID;

        public Translation(Language lang, Key key, NewTranslationResult result)
        {
            _language = lang;
            _key = key;
            // With no result, the translation falls back to the key's own text and external id 0.
            if (result == null)
            {
                _text = key.Text;
                _externalID = 0;
            }
            else
            {
                _text = result.Text;
                _externalID = result.ExternalID;
            }
        }

        public Language Language { get { return _language; } }
        public Key Key { get { return _key; } }
        public string Text { get { return _text; } }
        public long ExternalID { get { return _externalID; } set { _externalID = value; } }

    }
    public class Translations : List<Translation>
    {
        internal string Translate(Language language, Key key)
        {
            int idx = IndexOf(language, key);
            if (idx > -1)
                return this[idx].Text;
            else
            {
                return key.Text;
            }
        }

        private Translation NewTranslation(Language language, Key key)
        {
            Translation ret = new Translation(language, key, RaiseOnNewTranslation(language, key));
            Add(ret);
            return ret;
        }
        private int IndexOf(Language language, Key key)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Language.Equals(language) && this[i].Key.Equals(key)) return i;
            return -1;
        }

        public delegate NewTranslationResult EventNewTranslation(Language lang, Key key);
        public event EventNewTranslation OnNewTranslation;

        private NewTranslationResult RaiseOnNewTranslation(Language lang, Key key)
        {
            // With no subscriber, the result is the key's text with id 0, the same as the
            // Translation fallback.
            if (OnNewTranslation == null)
                return new NewTranslationResult(key.Text, 0);
            else
                return OnNewTranslation(lang, key);
        }

        internal void NewTranslation(long langID, long keyID, string text, long externalID)
        {
            Language lang = RegionalSettings.Languages.GetByExtexnalID(langID);
            Key key = Translator.Keys.GetByExternalID(keyID);
            NewTranslation(lang, key, text, externalID);

        }
        internal void NewTranslation(Language lang, Key key, string text, long externalID)
        {
            // Unknown language or key ids resolve to null, and the record is then dropped without
            // notice.
            if (lang == null) return;
            if (key == null) return;
            this.Add(new Translation(lang, key, new NewTranslationResult(text, externalID)));
        }

        public System.Collections.Generic.List<Translation> GetTranslationList(long LanguageID)
        {
            System.Collections.Generic.List<Translation> ret = new System.Collections.Generic.List<Translation>();
            for(int i=0; i <this.Count;i++)
            {
                if (this[i].Language.ExternalID == LanguageID)
                    ret.Add(this[i]);
            }
            return ret;
        }
    }
}
