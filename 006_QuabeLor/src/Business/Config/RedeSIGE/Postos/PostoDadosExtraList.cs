/*
 * A typed list of PostoDadosExtra rows, defaulting to the application-wide database or bound to
 * the one passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    [Serializable]
    public class PostoDadosExtraList : tblPostoDadosExtraList<PostoDadosExtra>
    {
        public PostoDadosExtraList() : base(Sige3AppBase.Database)
        {
        }

        public PostoDadosExtraList(Sige3Database database) : base(database)
        {
        }
    }
}
