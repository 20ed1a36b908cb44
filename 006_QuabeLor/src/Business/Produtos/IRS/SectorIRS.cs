/*
 * IRS sector entity whose list type is SectorIRSList and whose display name is its Nome.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.IRS
{
    /// <summary>
    /// Sector de IRS (a que as famílias de produtos pertencem).
    /// </summary>
    [Serializable]
    public class SectorIRS : tblSectorIRS
    {
        public SectorIRS() : base(Sige3AppBase.Database)
        {
        }

        public SectorIRS(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SectorIRSList(Database);
        }

        public override string DisplayName
        {
            // Anything that reads DisplayName, including code typed as the base class, gets the
            // sector's Nome.
            get { return Nome; }
        }
    }
}
