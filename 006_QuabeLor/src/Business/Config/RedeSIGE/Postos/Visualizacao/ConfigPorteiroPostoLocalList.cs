/*
 * A typed list of doorman view rows, with a factory that loads the views of one posto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao
{
    /// <summary>
    /// Lista das visualizações dos postos.
    /// </summary>
    [Serializable]
    public class ConfigPorteiroPostoLocalList : tblConfigPorteiroPostoLocalList<ConfigPorteiroPostoLocal>
    {
        public ConfigPorteiroPostoLocalList() : base(Sige3AppBase.Database)
        {
        }

        public ConfigPorteiroPostoLocalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds on the posto's own Database and selects by posto.ID, so all of that posto's view
        /// rows come back; a null posto throws.
        /// </summary>
        public static ConfigPorteiroPostoLocalList GetByPosto(Posto posto)
        {
            ConfigPorteiroPostoLocalList list = new ConfigPorteiroPostoLocalList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
