/*
 * Typed list of letter-year links, with a loader that returns the school years attached to one
 * letter.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    [Serializable]
    public class PICartaAnoList : tblPICartaAnoList<PICartaAno>
    {
        public PICartaAnoList() : base(Sige3AppBase.Database)
        {
        }

        public PICartaAnoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os anos de escolaridade da carta.
        /// </summary>
        public static PICartaAnoList GetByCarta(PICarta carta)
        {
            // Built on the letter's own database rather than the application-wide one, so the rows
            // come from the same source as carta.
            PICartaAnoList l = new PICartaAnoList(carta.Database);
            l.SelectByPICarta(carta.ID);
            return l;
        }
    }
}
