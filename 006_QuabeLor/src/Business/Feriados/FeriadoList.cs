/*
 * Loads holiday rows into a list; SelectAllOrderByDataDesc reads every row with SelectAll from the
 * application's shared database, then sorts them in memory by Data.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Feriados
{
    /// <summary>
    /// Lista dos feriados.
    /// </summary>
    [Serializable]
    public class FeriadoList : corFeriadoList<Feriado>
    {
        public FeriadoList() : base(Sige3AppBase.Database)
        {
        }

        public FeriadoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os feriados, o mais recente primeiro.
        /// </summary>
        public static FeriadoList SelectAllOrderByDataDesc()
        {
            FeriadoList list = new FeriadoList();
            list.SelectAll();
            // Comparing b to a reverses the order, so 25 Dec sorts before 1 Jan of the same year.
            list.Sort((a, b) => b.Data.CompareTo(a.Data));
            return list;
        }
    }
}
