/*
 * Typed list of districts, created on a given database or on the application's default one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Lista dos distritos.
    /// </summary>
    [Serializable]
    public class DistritoList : tblDistritoList<Distrito>
    {
        public DistritoList() : base(Sige3AppBase.Database)
        {
        }

        public DistritoList(Sige3Database database) : base(database)
        {
        }
    }
}
