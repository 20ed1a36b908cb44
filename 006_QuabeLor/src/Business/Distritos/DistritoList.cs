using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business
{
    /// <summary>
    /// Lista dos distritos.
    /// </summary>
    [Serializable]
    public class DistritoList : tblDistritoList<Distrito>
    {
        public DistritoList(Sige3Database database) : base(database)
        {
        }
    }
}
