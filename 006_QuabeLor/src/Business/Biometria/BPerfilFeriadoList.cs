using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BPerfilFeriado.
    /// </summary>
    [Serializable]
    public class BPerfilFeriadoList : tblBPerfilFeriadoList<BPerfilFeriado>
    {
        public BPerfilFeriadoList() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilFeriadoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os perfis de feriados alterados (eles ou os seus dias) depois de de e até ate.
        /// </summary>
        public void SelectByAlteracao(DateTime de, DateTime ate)
        {
            LoadFromSP("tblBPerfilFeriado_SelectByAlteracao", de, ate);
        }
    }
}
