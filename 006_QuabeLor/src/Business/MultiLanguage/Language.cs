using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MultiLanguage
{
    /// <summary>
    /// Idioma (corLanguage), com as suas definições regionais.
    /// </summary>
    [Serializable]
    public class Language : corLanguage
    {
        public Language() : base(Sige3AppBase.Database)
        {
        }

        public Language(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LanguageList(Database);
        }

        /// <summary>
        /// As definições regionais do idioma; um registo novo (por gravar) quando ainda não as tem.
        /// </summary>
        public LanguageRegional Regional
        {
            get
            {
                LanguageRegionalList list = new LanguageRegionalList(Database);
                list.SelectRowByLanguage(ID);
                if (list.Count > 0) return list[0];
                return new LanguageRegional(Database) { refLanguage = ID };
            }
        }
    }
}
