/*
 * A typed list of posto-room rows, with a factory that loads the rooms of one posto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista das salas dos postos.
    /// </summary>
    [Serializable]
    public class PostoSalaList : tblPostoSalaList<PostoSala>
    {
        public PostoSalaList() : base(Sige3AppBase.Database)
        {
        }

        public PostoSalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds on the posto's own Database and selects by posto.ID; a null posto throws.
        /// </summary>
        public static PostoSalaList GetByPosto(Posto posto)
        {
            PostoSalaList list = new PostoSalaList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
