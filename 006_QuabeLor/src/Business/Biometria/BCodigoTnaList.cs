/*
 * Typed list of BCodigoTna rows; the constructors only set which database the base list uses.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BCodigoTna.
    /// </summary>
    [Serializable]
    public class BCodigoTnaList : tblBCodigoTnaList<BCodigoTna>
    {
        public BCodigoTnaList() : base(Sige3AppBase.Database)
        {
        }

        public BCodigoTnaList(Sige3Database database) : base(database)
        {
        }

    }
}
