/*
 * Typed list of PICarta rows. The parameterless constructor binds it to Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista de PICarta.
    /// </summary>
    [Serializable]
    public class PICartaList : tblPICartaList<PICarta>
    {
        public PICartaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public PICartaList(Sige3Database database) : base(database)
        {
        }
    }
}
