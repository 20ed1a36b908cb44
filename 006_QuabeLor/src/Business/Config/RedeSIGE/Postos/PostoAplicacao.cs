/*
 * A posto-to-application link row that resolves its Posto and Aplicacao through lookups on its own
 * Database each time they are read, with a name helper that degrades to an empty string.
 */
using System;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Aplicação configurada num posto (com as suas chaves de activação e de utilização).
    /// </summary>
    [Serializable]
    public class PostoAplicacao : corPostoAplicacao
    {
        public PostoAplicacao() : base(Sige3AppBase.Database)
        {
        }

        public PostoAplicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoAplicacaoList(Database);
        }

        /// <summary>
        /// No caching: each read of Posto or Aplicacao runs a new GetByID with the stored
        /// reference.
        /// </summary>
        public Posto Posto
        {
            get { return Posto.GetByID(Database, refPosto); }
        }

        public Aplicacao Aplicacao
        {
            get { return Aplicacao.GetByID(Database, refAplicacao); }
        }

        public string AplicacaoNome
        {
            get
            {
                // The Aplicacao property is read once into a local so only one lookup runs; a
                // missing application yields an empty string.
                var a = Aplicacao;
                return a == null ? "" : a.Nome;
            }
        }
    }
}
