/*
 * A recipient's copy of a message, backed by tblMensagemDestino. Sender name, subject and received
 * date are not stored here; they are read from the linked MensagemOrigem. Origem loads that origin
 * lazily and caches it, while Destinatario queries the user again on every read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// A copia de uma mensagem recebida por um destinatario (com a data em que a leu).
    /// </summary>
    [Serializable]
    public class MensagemDestino : tblMensagemDestino
    {
        private MensagemOrigem _origem;

        public MensagemDestino() : base(Sige3AppBase.Database)
        {
        }

        public MensagemDestino(Sige3Database database) : base(database)
        {
        }

        public MensagemOrigem Origem
        {
            get
            {
                // Reloads when nothing is cached or when refMensagemOrigem no longer matches the
                // cached ID, so the cache follows the foreign key.
                if (_origem == null || _origem.ID != refMensagemOrigem)
                {
                    var o = new MensagemOrigem(Database);
                    // SelectIncludingDeleteds lets a deleted origin still resolve. When no row is
                    // found, null is stored and the load is tried again on the next read.
                    _origem = o.SelectIncludingDeleteds(refMensagemOrigem) ? o : null;
                }
                return _origem;
            }
        }

        public QuabeLor.Business.Utilizadores.Utilizador Destinatario
        {
            get
            {
                var u = new QuabeLor.Business.Utilizadores.Utilizador(Database);
                return u.Select(refDestinatario) ? u : null;
            }
        }

        public string NomeDe
        {
            get { return Origem == null || Origem.Remetente == null ? "" : Origem.Remetente.Nome; }
        }

        public string Assunto
        {
            get { return Origem == null ? "" : Origem.Assunto; }
        }

        public DateTime Recebido
        {
            // DateTime.MinValue stands for an unknown received date when there is no origin.
            get { return Origem == null ? DateTime.MinValue : Origem.DataEnvio; }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemDestinoList(Database);
        }
    }
}
