/*
 * Typed list of PIRegra rows; its only constructor requires a database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista de PIRegra.
    /// </summary>
    [Serializable]
    public class PIRegraList : tblPIRegraList<PIRegra>
    {
        public PIRegraList(Sige3Database database) : base(database)
        {
        }
    }
}
