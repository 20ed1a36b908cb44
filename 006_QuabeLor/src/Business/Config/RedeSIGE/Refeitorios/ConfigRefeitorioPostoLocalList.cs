/*
 * A typed list of refeitório-posto rows, with a factory that loads the links of one posto.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Refeitorios
{
    /// <summary>
    /// Lista dos refeitórios dos postos.
    /// </summary>
    [Serializable]
    public class ConfigRefeitorioPostoLocalList : tblConfigRefeitorioPostoLocalList<ConfigRefeitorioPostoLocal>
    {
        public ConfigRefeitorioPostoLocalList() : base(Sige3AppBase.Database)
        {
        }

        public ConfigRefeitorioPostoLocalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os refeitórios do posto.
        /// </summary>
        public static ConfigRefeitorioPostoLocalList GetByPosto(Posto posto)
        {
            // Builds on the posto's own Database and selects by posto.ID; a null posto throws on
            // the first member access.
            ConfigRefeitorioPostoLocalList list = new ConfigRefeitorioPostoLocalList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
