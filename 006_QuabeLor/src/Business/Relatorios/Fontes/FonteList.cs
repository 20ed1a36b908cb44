/*
 * List of report fonts, in which IndexOf matches entries by ID rather than by reference.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Fontes
{
    /// <summary>
    /// Lista das fontes dos relatórios.
    /// </summary>
    [Serializable]
    public class FonteList : tblFonteList<Fonte>, IFonteList
    {
        public FonteList() : base(Sige3AppBase.Database)
        {
        }

        public FonteList(Sige3Database database) : base(database)
        {
        }
            public FonteListBusinessBase GetBusiness()
        {
            return new FonteListBusiness(this);
        }

        public int IndexOf(IFonte item)
        {
            // Two objects with the same ID count as equal, so a Clone of a font is found at the
            // original's position. A null item gives -1, as does an ID that is not in the list.
            return item == null ? -1 : FindIndex(f => f.ID == item.ID);
        }
}
}
