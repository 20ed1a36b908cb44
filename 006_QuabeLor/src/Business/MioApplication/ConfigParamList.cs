using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Lista dos valores dos parâmetros.
    /// </summary>
    [Serializable]
    public class ConfigParamList : corConfigParamList<ConfigParam>
    {
        public ConfigParamList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O primeiro valor guardado com a chave dada (null se não há nenhum).
        /// </summary>
        public static ConfigParam GetByChave(string chave)
        {
            var list = new ConfigParamList(Sige3AppBase.Database);
            list.SelectByChave(chave);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
