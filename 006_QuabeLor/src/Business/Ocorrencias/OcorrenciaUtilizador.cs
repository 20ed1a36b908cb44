/*
 * Entity for one accused in an occurrence, linking a user to the penalty decided for them.
 * Ocorrencia holds these in its Arguidos list and saves them. The user is loaded once and cached,
 * and the name and process number derive from it.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Arguido de uma ocorrência, com a pena decidida.
    /// </summary>
    [Serializable]
    public class OcorrenciaUtilizador : tblOcorrenciaUtilizador
    {
        /// <summary>
        /// Cache shared by the getter and setter of Utilizador. Assigning a user fills the cache
        /// directly, so no lookup follows.
        /// </summary>
        Utilizador _utilizador;

        public OcorrenciaUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OcorrenciaUtilizadorList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null && refUtilizador != 0)
                    _utilizador = Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
            set
            {
                _utilizador = value;
                // Setting null clears both the cache and the key. Otherwise the key is taken from
                // value.UtilizadorID.
                refUtilizador = value == null ? 0 : value.UtilizadorID;
            }
        }

        public string UtilizadorNome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public long Processo
        {
            get { return Utilizador == null ? 0 : Utilizador.Processo; }
        }

        public string PenaNome
        {
            get
            {
                // Zero means no penalty decided yet. That and an unknown key both give an empty
                // string, which is also what DecisaoToStr then returns.
                if (refTipoPena == 0)
                    return "";
                OcorrenciaTipoPena pena = new OcorrenciaTipoPena(Database);
                return pena.Select(refTipoPena) ? pena.Nome : "";
            }
        }

        public string DecisaoToStr
        {
            get { return PenaNome; }
        }
    }
}
