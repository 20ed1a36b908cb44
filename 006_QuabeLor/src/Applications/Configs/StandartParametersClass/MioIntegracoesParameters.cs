/*
 * Groups integration settings in the parameter tree; its single entry, the TR2000 settings object,
 * has no initialiser and stays null until assigned.
 */
using QuabeLor.Data;
using QuabeLor.Properties;
using System.Drawing;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    public partial class MioIntegracoesParameters:ParameterClass
    {
        #region Campos
        MioTR2000Parameters _TR2000;
        #endregion

        #region Icon
        public override Icon Icon
        {
            get { return Resources.icon_seguranca; }
        }
        #endregion

        #region Propriedades
        [ParameterDescription("Tempo Real 2000")]
        public MioTR2000Parameters TR2000 { get => _TR2000; set => _TR2000 = value; }
        #endregion
    }
}
