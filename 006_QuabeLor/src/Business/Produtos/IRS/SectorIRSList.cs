/*
 * Typed list of IRS sectors, built on the shared application database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.IRS
{
    [Serializable]
    public class SectorIRSList : tblSectorIRSList<SectorIRS>
    {
        public SectorIRSList() : base(Sige3AppBase.Database)
        {
        }

        public SectorIRSList(Sige3Database database) : base(database)
        {
        }
    }
}
