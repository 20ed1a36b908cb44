using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Fontes
{
    /// <summary>
    /// Lista das fontes dos relatórios.
    /// </summary>
    [Serializable]
    public class FonteList : tblFonteList<Fonte>
    {
        public FonteList() : base(Sige3AppBase.Database)
        {
        }

        public FonteList(Sige3Database database) : base(database)
        {
        }
    }
}
