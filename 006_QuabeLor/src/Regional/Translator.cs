/*
 * A static front for translation. It owns the shared Keys and Translations, forwards their
 * new-item events to its own static events, and translates text into
 * RegionalSettings.SelectedLanguage. While Active is false, Translate and TranslateFormat pass
 * text through unchanged. While it is true, each text becomes a key, created on first sight and
 * announced through OnNewKey. The result is the stored translation for the selected language, or
 * the text itself when there is none.
 */
using System;

namespace QuabeLor.Regional
{
    public static class Translator
    {

        #region Keys

        static Keys _keys = InitKeys();

        /// <summary>
        /// Todas as chaves para tradução
        /// </summary>
        public static Keys Keys { get { return _keys; } }
        private static Keys InitKeys()
        {
            Keys ret = new Keys();
            ret.OnNewKey += new Keys.EventNewKey(k_OnNewKey);
            return ret;
        }

        /// <summary>
        /// Inicialização da base de dados de tradução
        /// </summary>
        public static Key NewKey(string key, long externalID)
        {
            return _keys.NewKey(key, externalID);
        }

        #endregion

        #region Translations
        static Translations _trans = InitTranslations();

        /// <summary>
        /// Traduções possiveis
        /// </summary>
        public static Translations Translations { get { return _trans; } }

        private static Translations InitTranslations()
        {
            Translations ret = new Translations();
            ret.OnNewTranslation += new Translations.EventNewTranslation(t_OnNewTranslation);
            return ret;
        }

        public static void NewTranslation(long langID, long keyID, string text, long externalID)
        {
            _trans.NewTranslation(langID, keyID, text, externalID);
        }
        /// <summary>
        /// Registers the text as a key with external id 0 and attaches the translation to the
        /// currently selected language.
        /// </summary>
        public static void NewTranslation(string Key, string text)
        {
            Key key = NewKey(Key, 0);

            _trans.NewTranslation(RegionalSettings.SelectedLanguage, key, text, 0);
        }

        static bool _active = false;
        public static bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        /// <summary>
        /// Metodo para traduzir
        /// </summary>
        public static string Translate(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            if (!_active) return text;
            // Looking up an unseen text adds it as a key and raises OnNewKey, even though no
            // translation record is created for it.
            Key key = _keys.GetKey(text);
            return _trans.Translate(RegionalSettings.SelectedLanguage, key);
        }

        public static string TranslateFormat(string text, params object[] pars)
        {
            if (string.IsNullOrEmpty(text)) return "";
            if (!_active) return string.Format(text, pars);
            // The text is split on '@', each non-empty piece is translated on its own, and the
            // pieces are joined back with '@' before formatting. Example: "Total@{0}" with 5 and
            // no stored translations creates keys "Total" and "{0}", rebuilds "Total@{0}", and
            // gives "Total@5"; the '@' stays in the output.
            string[] words = text.Split('@');
            for (int i = 0; i < words.Length; i++)
                if (words[i].Length > 0) words[i] = GetTranslation(words[i]);
            text = string.Join("@", words);
            text = string.Format(text, pars);
            return text;
        }
        /// <summary>
        /// Unlike Translate, this checks neither Active nor empty input.
        /// </summary>
        public static string GetTranslation(string text)
        {
            Key key = _keys.GetKey(text);
            return _trans.Translate(RegionalSettings.SelectedLanguage, key);
        }

        #region Events

        //New Key
        public delegate void EventNewKey(Key key);
        public static event EventNewKey OnNewKey;
        private static void k_OnNewKey(Key key)
        {
            if (OnNewKey != null)
                OnNewKey(key);
        }

        //New Translation
        public delegate NewTranslationResult EventNewTranslation(Language lang, Key key);
        public static event EventNewTranslation OnNewTranslation;

        /// <summary>
        /// Without a subscriber to Translator.OnNewTranslation, this returns the key's text with id
        /// 0.
        /// </summary>
        private static NewTranslationResult t_OnNewTranslation(Language lang, Key key)
        {
            if (OnNewTranslation == null)
                return new NewTranslationResult(key.Text, 0);
            else
                return OnNewTranslation(lang, key);
        }
        #endregion

        #endregion

    }
}
