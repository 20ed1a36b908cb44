/*
 * A typed list of posto payment-mode rows, with a factory that loads the modes accepted at one
 * posto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista dos modos de pagamento dos postos.
    /// </summary>
    [Serializable]
    public class PostoModoPagamentoList : tblPostoModoPagamentoList<PostoModoPagamento>
    {
        public PostoModoPagamentoList() : base(Sige3AppBase.Database)
        {
        }

        public PostoModoPagamentoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds on the posto's own Database and selects by posto.ID; a null posto throws.
        /// </summary>
        public static PostoModoPagamentoList GetByPosto(Posto posto)
        {
            PostoModoPagamentoList list = new PostoModoPagamentoList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
