/*
 * A row accepting one payment mode at one posto, with helpers that turn both references into
 * display names and fall back to an empty string when a reference is 0 or not found.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.Documentos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Modo de pagamento (refModoPagamento) aceite num posto (refPosto).
    /// </summary>
    [Serializable]
    public class PostoModoPagamento : tblPostoModoPagamento
    {
        public PostoModoPagamento() : base(Sige3AppBase.Database)
        {
        }

        public PostoModoPagamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoModoPagamentoList(Database);
        }

        /// <summary>
        /// A refModoPagamento of 0 skips the lookup; a missing mode also yields an empty string.
        /// This lookup uses the GetByID overload that takes no Database argument.
        /// </summary>
        public string ModoNome
        {
            get
            {
                ModoPagamento m = refModoPagamento == 0 ? null : ModoPagamento.GetByID(refModoPagamento);
                return m == null ? "" : m.Nome;
            }
        }

        /// <summary>
        /// Looks up the posto on this row's Database each time it is read, with the same
        /// empty-string fallback.
        /// </summary>
        public string PostoNome
        {
            get
            {
                Posto p = refPosto == 0 ? null : Posto.GetByID(Database, refPosto);
                return p == null ? "" : p.Nome;
            }
        }
    }
}
