/*
 * A row linking a refeitório to a posto, with helpers that resolve both display names when read
 * and return an empty string when a reference is 0 or has no match.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Refeitorios
{
    /// <summary>
    /// Refeitório (refRefeitorio) servido num posto (refPosto).
    /// </summary>
    [Serializable]
    public class ConfigRefeitorioPostoLocal : tblConfigRefeitorioPostoLocal
    {
        public ConfigRefeitorioPostoLocal() : base(Sige3AppBase.Database)
        {
        }

        public ConfigRefeitorioPostoLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigRefeitorioPostoLocalList(Database);
        }

        /// <summary>
        /// Each read runs the lookup again; nothing is cached.
        /// </summary>
        public string RefeitorioNome
        {
            get
            {
                // Uses the Refeitorio.GetByID overload that takes no Database argument, while
                // PostoNome passes this row's Database.
                Refeitorio r = refRefeitorio == 0 ? null : Refeitorio.GetByID(refRefeitorio);
                return r == null ? "" : r.Nome;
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
