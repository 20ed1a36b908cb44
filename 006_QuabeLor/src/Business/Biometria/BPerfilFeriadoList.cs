using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BPerfilFeriado.
    /// </summary>
    [Serializable]
    public class BPerfilFeriadoList : tblBPerfilFeriadoList<BPerfilFeriado>
    {
        public BPerfilFeriadoList() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilFeriadoList(Sige3Database database) : base(database)
        {
        }

    }
}
