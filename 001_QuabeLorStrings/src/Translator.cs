/*
 * Converts between resource names and localized text using the MioResources resource manager. A
 * lazily built list pairs each localized value (Chave) with its resource name (Valor) for the
 * current UI culture, so GetChave can map displayed text back to its name. Translate looks a name
 * up directly, first stripping punctuation and spaces, and returns the input when nothing is
 * found.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Globalization;

namespace QuabeLor.Strings
{
    public class Translator
    {
        /// <summary>
        /// Shared cache, null until Traducoes is first read; each SetTranslations call replaces it.
        /// </summary>
        private static List<InfoTraducao> _traducoes;


        public static List<InfoTraducao> Traducoes
        {
            get
            {
                if (_traducoes != null)
                    return _traducoes;
                else
                {
                    SetTranslations();
                    return _traducoes;
                }
            }
        }



        public static void SetTranslations()
        {
            _traducoes = new List<InfoTraducao>();
            ResourceSet resourceSet = MioResources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true);

            foreach (DictionaryEntry entry in resourceSet)
            {
                // Value and Key are swapped on purpose so lookups go from localized text to
                // resource name.
                _traducoes.Add(new InfoTraducao() { Chave = entry.Value.ToString(), Valor = entry.Key.ToString() });
            }
        }
        public static string GetChave(string traducao)
        {
            if (Traducoes == null)
                return traducao;
            else
            {
                string chave = traducao;
                // Find returns the first match, so duplicate translations resolve to the earliest
                // entry.
                var chaveTraduzida = Translator.Traducoes.Find(p => p.Chave == traducao);
                if (chaveTraduzida != null)
                    return chaveTraduzida.Valor;
                else
                    return chave;
            }

        }
        public static string Translate(string key, bool removecaracteres = true)
        {
            string finalkey = "";

            if (removecaracteres)
                finalkey = RemoveSpecialCaracters(key);
            else
                finalkey = key;

            // Uses MioResources.Culture, not the UI culture the cached list is built from.
            string translated = MioResources.ResourceManager.GetString(finalkey, MioResources.Culture);

            return translated == null ? key : translated;

        }


        public static string RemoveSpecialCaracters(string s)
        {
            // For example, "Data (fim)" becomes "Datafim".
            return s.Replace("/", "").Replace("\\", "").Replace(".", "").Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "").Replace("<","").Replace(">", "");
        }

    }
}
