/*
 * A typed list of PostoHardwareExtra rows, defaulting to the application-wide database or bound to
 * the one passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    [Serializable]
    public class PostoHardwareExtraList : tblPostoHardwareExtraList<PostoHardwareExtra>
    {
        public PostoHardwareExtraList() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardwareExtraList(Sige3Database database) : base(database)
        {
        }
    }
}
