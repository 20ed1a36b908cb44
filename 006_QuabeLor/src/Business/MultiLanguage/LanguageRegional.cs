using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MultiLanguage
{
    /// <summary>
    /// Definições regionais de um idioma (números, moeda, datas).
    /// </summary>
    [Serializable]
    public class LanguageRegional : corLanguageRegional
    {
        public LanguageRegional() : base(Sige3AppBase.Database)
        {
        }

        public LanguageRegional(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LanguageRegionalList(Database);
        }

        /// <summary>
        /// O formato da moeda (valor de QuabeLor.Regional.MoneyFormats).
        /// </summary>
        public int MoneyFormatAsInt
        {
            get { return MoneyFormat; }
            set { MoneyFormat = value; }
        }
    }
}
