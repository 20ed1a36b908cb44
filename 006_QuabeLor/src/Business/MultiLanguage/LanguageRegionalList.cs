/*
 * A typed list of LanguageRegional rows, bound either to the application-wide database or to the
 * database given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MultiLanguage
{
    [Serializable]
    public class LanguageRegionalList : corLanguageRegionalList<LanguageRegional>
    {
        public LanguageRegionalList() : base(Sige3AppBase.Database)
        {
        }

        public LanguageRegionalList(Sige3Database database) : base(database)
        {
        }
    }
}
