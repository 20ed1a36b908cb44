/*
 * List of aplicações with two typed selection overloads that convert their argument and forward
 * it.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Aplicacoes
{
    /// <summary>
    /// Lista de aplicações.
    /// </summary>
    [Serializable]
    public class AplicacaoList : corAplicacaoList<Aplicacao>
    {
        public AplicacaoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AplicacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As aplicações configuradas no posto.
        /// </summary>
        public void SelectByPosto(Posto posto)
        {
            // Passes posto.ID to the id-based overload, so posto must not be null.
            SelectByPosto(posto.ID);
        }

        public void SelectByTipo(QuabeLor.Types.Enums2.AplicacaoTipos tipo)
        {
            // The enum is passed as its int value.
            SelectByTipo((int)tipo);
        }
    }
}
