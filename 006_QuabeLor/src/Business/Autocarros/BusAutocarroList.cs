/*
 * Typed list of buses; GetAll creates one on Sige3AppBase.Database and fills it through SelectAll.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos autocarros.
    /// </summary>
    [Serializable]
    public class BusAutocarroList : tblBusAutocarroList<BusAutocarro>
    {
        public BusAutocarroList() : base(Sige3AppBase.Database)
        {
        }

        public BusAutocarroList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os autocarros não apagados.
        /// </summary>
        public static BusAutocarroList GetAll()
        {
            BusAutocarroList l = new BusAutocarroList(Sige3AppBase.Database);
            // Each call runs a new query and returns a fresh list, so nothing is shared between
            // callers.
            l.SelectAll();
            return l;
        }
    }
}
