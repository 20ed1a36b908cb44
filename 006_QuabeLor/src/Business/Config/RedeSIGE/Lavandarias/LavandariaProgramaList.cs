/*
 * A typed list of LavandariaPrograma rows, defaulting to the application-wide database or bound to
 * the one passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    [Serializable]
    public class LavandariaProgramaList : tblLavandariaProgramaList<LavandariaPrograma>
    {
        public LavandariaProgramaList() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaProgramaList(Sige3Database database) : base(database)
        {
        }
    }
}
