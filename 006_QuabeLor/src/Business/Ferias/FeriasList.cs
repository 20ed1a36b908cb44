using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Ferias
{
    /// <summary>
    /// Lista de períodos de férias.
    /// </summary>
    [Serializable]
    public class FeriasList : tblFeriasList<Ferias>
    {
        public FeriasList(Sige3Database database) : base(database)
        {
        }
    }
}
