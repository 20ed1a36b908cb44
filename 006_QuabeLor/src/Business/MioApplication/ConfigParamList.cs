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
        /// <summary>
        /// O valor guardado com a chave dada para o posto dado (um parâmetro vazio se não há nenhum).
        /// </summary>
        public static ConfigParam GetByChavePosto(string chave, long refPosto)
        {
            var list = new ConfigParamList(Sige3AppBase.Database);
            list.LoadFromSP("corConfigParam_SelectByChavePosto", chave, refPosto);
            return list.Count > 0 ? list[0] : new ConfigParam(Sige3AppBase.Database) { Chave = chave, refPosto = refPosto };
        }

        /// <summary>
        /// Todas as linhas, também as apagadas.
        /// </summary>
        public void SelectRowAll2()
        {
            SelectAllIncludingDeleteds();
        }

        /// <summary>
        /// Todas as linhas não apagadas.
        /// </summary>
        public void SelectRowAll1()
        {
            SelectAll();
        }

        public static ConfigParam GetByChave(string chave)
        {
            var list = new ConfigParamList(Sige3AppBase.Database);
            list.SelectByChave(chave);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
