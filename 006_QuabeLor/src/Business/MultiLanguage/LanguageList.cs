/*
 * A typed list of Language rows, bound to the application-wide database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MultiLanguage
{
    [Serializable]
    public class LanguageList : corLanguageList<Language>
    {
        public LanguageList() : base(Sige3AppBase.Database)
        {
        }

        public LanguageList(Sige3Database database) : base(database)
        {
        }
    }
}
