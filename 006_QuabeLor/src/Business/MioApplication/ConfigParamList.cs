using System;
using QuabeLor.Data.Sige3;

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
    }
}
