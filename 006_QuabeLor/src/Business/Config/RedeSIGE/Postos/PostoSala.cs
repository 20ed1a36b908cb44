/*
 * A row linking a room to a posto, with helpers that resolve both names on this row's Database
 * each time they are read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.Salas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Sala (refSala) visualizada num posto (refPosto).
    /// </summary>
    [Serializable]
    public class PostoSala : tblPostoSala
    {
        public PostoSala() : base(Sige3AppBase.Database)
        {
        }

        public PostoSala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoSalaList(Database);
        }

        /// <summary>
        /// Returns the room's DisplayName, or an empty string when refSala is 0 (the &amp;&amp;
        /// skips the query) or no room matches.
        /// </summary>
        public string SalaNome
        {
            get
            {
                Sala s = new Sala(Database);
                return refSala != 0 && s.Select(refSala) ? s.DisplayName : "";
            }
        }

        /// <summary>
        /// A refPosto of 0 or a missing posto yields an empty string.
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
