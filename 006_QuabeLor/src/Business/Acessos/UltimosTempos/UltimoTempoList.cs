/*
 * Typed list of UltimoTempo rows; the parameterless constructor binds it to the shared
 * Sige3AppBase.Database, the other to a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.UltimosTempos
{
    [Serializable]
    public class UltimoTempoList : tblUltimoTempoList<UltimoTempo>
    {
        public UltimoTempoList() : base(Sige3AppBase.Database)
        {
        }

        public UltimoTempoList(Sige3Database database) : base(database)
        {
        }
    }
}
