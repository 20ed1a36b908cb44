/*
 * A typed list of posto-application rows, with a factory that loads the rows of one posto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista das aplicações dos postos.
    /// </summary>
    [Serializable]
    public class PostoAplicacaoList : corPostoAplicacaoList<PostoAplicacao>
    {
        public PostoAplicacaoList() : base(Sige3AppBase.Database)
        {
        }

        public PostoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds on the posto's own Database and selects by posto.ID; a null posto throws.
        /// </summary>
        public static PostoAplicacaoList GetByPosto(Posto posto)
        {
            var list = new PostoAplicacaoList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
