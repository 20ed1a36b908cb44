/*
 * Typed list of PISerie rows; its only constructor requires a database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista de PISerie.
    /// </summary>
    [Serializable]
    public class PISerieList : tblPISerieList<PISerie>
    {
        public PISerieList(Sige3Database database) : base(database)
        {
        }
    }
}
