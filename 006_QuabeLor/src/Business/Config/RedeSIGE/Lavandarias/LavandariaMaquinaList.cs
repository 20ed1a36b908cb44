/*
 * A typed list of LavandariaMaquina rows, defaulting to the application-wide database or bound to
 * the one passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    [Serializable]
    public class LavandariaMaquinaList : tblLavandariaMaquinaList<LavandariaMaquina>
    {
        public LavandariaMaquinaList() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaMaquinaList(Sige3Database database) : base(database)
        {
        }
    }
}
