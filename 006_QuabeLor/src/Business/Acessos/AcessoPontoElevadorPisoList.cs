/*
 * Splits an access point's elevator floors by whether a rule-to-point link grants them. Both
 * public methods call one private helper. The helper reads the point's elevator floors and the
 * rule's floor links, then keeps the floors whose match equals the wanted flag.
 */
using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    [Serializable]
    public class AcessoPontoElevadorPisoList : tblAcessoPontoElevadorPisoList<AcessoPontoElevadorPiso>
    {
        public AcessoPontoElevadorPisoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoElevadorPisoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os pisos do elevador do ponto a que a ligação da regra ao ponto dá acesso.
        /// </summary>
        public static AcessoPontoElevadorPisoList GetByPontoAutorizado(AcessoPonto ponto, AcessoRegraProfiles regra)
        {
            return GetByPonto(ponto, regra, true);
        }

        /// <summary>
        /// Os outros pisos do elevador do ponto.
        /// </summary>
        public static AcessoPontoElevadorPisoList GetByPontoNotAutorizado(AcessoPonto ponto, AcessoRegraProfiles regra)
        {
            return GetByPonto(ponto, regra, false);
        }

        private static AcessoPontoElevadorPisoList GetByPonto(AcessoPonto ponto, AcessoRegraProfiles regra, bool autorizados)
        {
            // A null point still gets a list, bound to the application's database.
            var ret = new AcessoPontoElevadorPisoList(ponto == null ? QuabeLor.Sige3.Business.Sige3AppBase.Database : ponto.Database);
            AcessoPontoElevador elevador = ponto == null ? null : ponto.Elevador;
            // A null point, or a point with no elevator, yields an empty list.
            if (elevador == null) return ret;
            // A null rule is looked up as ID 0.
            AcessoRegraElevadorProfilesList pisosRegra = AcessoRegraElevadorProfilesList.GetByAcessoRegraProfile(regra == null ? 0 : regra.ID);
            foreach (AcessoPontoElevadorPiso p in elevador.Pisos)
                if (pisosRegra.Exists(r => r.refAcessoPontoElevadorPiso == p.ID) == autorizados) ret.Add(p);
            return ret;
        }
    }
}
