/*
 * Typed list of holidays with a factory that loads the holidays of one holiday profile through
 * SelectRowByPerfilFeriado.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BFeriado.
    /// </summary>
    [Serializable]
    public class BFeriadoList : tblBFeriadoList<BFeriado>
    {
        public BFeriadoList() : base(Sige3AppBase.Database)
        {
        }

        public BFeriadoList(Sige3Database database) : base(database)
        {
        }

        public static BFeriadoList GetByPerfilFeriado(long id)
        {
            BFeriadoList l = new BFeriadoList(Sige3AppBase.Database);
            // Always queries, even for an id of 0, and returns a fresh list on each call.
            l.SelectRowByPerfilFeriado(id);
            return l;
        }
    }
}
