/*
 * Typed list of PIVagas rows. It has only the database constructor, so callers must always supply
 * a Sige3Database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista de PIVagas.
    /// </summary>
    [Serializable]
    public class PIVagasList : tblPIVagasList<PIVagas>
    {
        public PIVagasList(Sige3Database database) : base(database)
        {
        }
    }
}
