/*
 * Typed list of Ferias rows; the parameterless constructor binds to Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ferias
{
    /// <summary>
    /// Lista de períodos de férias.
    /// </summary>
    [Serializable]
    public class FeriasList : tblFeriasList<Ferias>
    {
        public FeriasList() : base(Sige3AppBase.Database)
        {
        }

        public FeriasList(Sige3Database database) : base(database)
        {
        }
    }
}
