/*
 * Holds two folder paths, one for web reports and one for invoice uploads. Each starts as an empty
 * string rather than null and is stored as given.
 */
using QuabeLor.Properties;
using System.Drawing;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    /// <summary>
    /// classe dos caminhos dos reports web
    /// </summary>
    public class MioRelatoriosParameters : ParameterClass
    {
        #region Campos
        /// <summary>
        /// Empty until configured; nothing here checks that the path exists or is well formed.
        /// </summary>
        private string _caminhowebreport = "";
        private string _CaminhoWebUploadFactura = "";
        #endregion

        #region Icon
        public override Icon Icon
        {
            get { return Resources.icon_newdoc; }
        }
        #endregion


        #region Propriedades

        [ParameterDescription("Caminho para a pasta dos Relatórios Web")]
        public string CaminhoWebReport { get => _caminhowebreport; set => _caminhowebreport = value; }
        [ParameterDescription("Caminho para a pasta de upload das factuas")]
        public string CaminhoWebUploadFactura { get => _CaminhoWebUploadFactura; set => _CaminhoWebUploadFactura = value; }
        #endregion


    }
}
