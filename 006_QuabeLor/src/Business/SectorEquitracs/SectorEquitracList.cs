/*
 * Typed list of SectorEquitrac rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SectorEquitracs
{
    /// <summary>
    /// Lista dos sectores Equitrac.
    /// </summary>
    [Serializable]
    public class SectorEquitracList : tblSectorEquitracList<SectorEquitrac>
    {
        public SectorEquitracList() : base(Sige3AppBase.Database)
        {
        }

        public SectorEquitracList(Sige3Database database) : base(database)
        {
        }
    }
}
