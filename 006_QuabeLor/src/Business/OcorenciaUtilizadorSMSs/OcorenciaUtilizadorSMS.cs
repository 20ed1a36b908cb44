/*
 * Entity for an SMS sent to a user about an occurrence. It loads the recipient once and derives
 * the name, process number and send date shown for the message.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.OcorenciaUtilizadorSMSs
{
    /// <summary>
    /// SMS enviado a um utilizador sobre uma ocorrência disciplinar.
    /// </summary>
    [Serializable]
    public class OcorenciaUtilizadorSMS : tblOcorenciaUtilizadorSMS
    {
        /// <summary>
        /// Filled by the first successful read of Utilizador and reused after that.
        /// </summary>
        Utilizador _utilizador;

        public OcorenciaUtilizadorSMS() : base(Sige3AppBase.Database)
        {
        }

        public OcorenciaUtilizadorSMS(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OcorenciaUtilizadorSMSList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                // A zero key or a failed lookup leaves the cache null, so in those cases the
                // lookup runs again on every read.
                if (_utilizador == null && refUtilizador != 0)
                    _utilizador = Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
        }

        /// <summary>
        /// O nome do utilizador a quem o SMS foi enviado.
        /// </summary>
        public override string DisplayName
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public long Processo
        {
            // Gives zero when the recipient cannot be resolved, in the same way DisplayName falls
            // back to an empty string.
            get { return Utilizador == null ? 0 : Utilizador.Processo; }
        }

        public DateTime DataEnvio
        {
            get { return Envio; }
        }
    }
}
