/*
 * Bus-stop list with two factories: SelectAll on a given database, and GetByZona, which reads the
 * zone-stop link rows and selects each referenced stop.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das paragens de autocarro.
    /// </summary>
    [Serializable]
    public class BusParagemList : tblBusParagemList<BusParagem>
    {
        public BusParagemList() : base(Sige3AppBase.Database)
        {
        }

        public BusParagemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Takes the database explicitly, unlike GetByZona, which always uses
        /// Sige3AppBase.Database.
        /// </summary>
        public static BusParagemList SelectAll(Sige3Database database)
        {
            var list = new BusParagemList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// As paragens ligadas a zona.
        /// </summary>
        public static BusParagemList GetByZona(BusZona zona)
        {
            var list = new BusParagemList(Sige3AppBase.Database);
            // A null zone yields an empty list without querying.
            if (zona == null)
                return list;
            var ligacoes = new BusZonaParagemList(Sige3AppBase.Database);
            ligacoes.SelectByrefZona(zona.ID);
            foreach (BusZonaParagem l in ligacoes)
            {
                var p = new BusParagem(Sige3AppBase.Database);
                // Stops that fail to select are skipped; the result keeps the order of the links
                // and costs one query per link.
                if (p.Select(l.refParagem))
                    list.Add(p);
            }
            return list;
        }
    }
}
