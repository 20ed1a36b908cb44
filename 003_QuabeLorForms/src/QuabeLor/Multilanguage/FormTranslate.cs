using System.Globalization;
using System.Threading;
using QuabeLor.Business.MultiLanguage;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Forms
{
    /// <summary>
    /// As traduções dos ecrãs: as definições regionais (nomes dos meses, formatos) do idioma da aplicação.
    /// </summary>
    public static class FormTranslate
    {
        private static LanguageRegional _LangRegional;

        /// <summary>
        /// As definições regionais do idioma (corLanguage) cuja sigla é a do idioma da aplicação (a chave Language do
        /// .config, ou o do sistema); sem esse idioma, os nomes dos meses são os da cultura.
        /// </summary>
        public static LanguageRegional LangRegional
        {
            get
            {
                if (_LangRegional != null) return _LangRegional;
                CultureInfo cultura = Thread.CurrentThread.CurrentUICulture;
                LanguageList linguas = new LanguageList(Sige3AppBase.Database);
                linguas.SelectAll();
                foreach (Language l in linguas)
                    if (l.Sigla == cultura.Name || l.Sigla == cultura.TwoLetterISOLanguageName)
                        return _LangRegional = l.Regional;
                string[] meses = cultura.DateTimeFormat.MonthNames;
                return _LangRegional = new LanguageRegional(Sige3AppBase.Database)
                {
                    DateTxtJan = meses[0], DateTxtFev = meses[1], DateTxtMar = meses[2], DateTxtAbr = meses[3],
                    DateTxtMai = meses[4], DateTxtJun = meses[5], DateTxtJul = meses[6], DateTxtAgo = meses[7],
                    DateTxtSet = meses[8], DateTxtOut = meses[9], DateTxtNov = meses[10], DateTxtDez = meses[11]
                };
            }
        }
    }
}
