using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>
    /// Decide se um cartão passa num ponto de acesso a uma hora, pelas regras de acesso do seu utilizador.
    /// </summary>
    public static class CanAcess
    {
        public static AccessResults CanAccess(Cartao card, DateTime dt, AccessTypes io, AcessoPonto ponto)
        {
            return CanAccess(card, dt, io, ponto, false);
        }

        /// <summary>
        /// Passa quando uma regra do utilizador (ou, sem ela, de um dos seus grupos), válida nessa data, liga o ponto
        /// a um horário que contém a hora.
        /// Recusa com ForaDeHoras quando alguma regra tem o ponto mas nenhum horário serve, e com SemRegra quando
        /// nenhuma regra válida tem o ponto. O relógio de ponto não muda a decisão (só o registo).
        /// </summary>
        public static AccessResults CanAccess(Cartao card, DateTime dt, AccessTypes io, AcessoPonto ponto, bool relogioponto)
        {
            if (card == null) return new AccessResults(AccessResults.Results.NumeroInvalido, io, ponto, SemaforoTipos.Nenhum);
            Utilizador ut = card.GetUtilizador();
            AccessResults.Results result;
            AcessoRegra permitida = null;
            AcessoRegraUtilizadorGrupo regraGrupo = null;
            long grupoID = 0;

            if (ut == null) result = AccessResults.Results.UtilizadorNull;
            else if (ponto == null) result = AccessResults.Results.AcessoPontoNull;
            else
            {
                result = AccessResults.Results.SemRegra;
                foreach (AcessoRegraUtilizador ru in AcessoRegraUtilizadorList.GetByUser(ut))
                {
                    if (!ru.IsValido(dt)) continue;
                    AcessoRegra regra = ru.Regra;
                    if (regra == null) continue;
                    if (regra.PermiteAcesso(ponto, dt))
                    {
                        result = AccessResults.Results.Ok;
                        permitida = regra;
                        break;
                    }
                    if (regra.TemPonto(ponto)) result = AccessResults.Results.ForaDeHoras;
                }
                if (permitida == null)
                foreach (var g in ut.Grupos)
                {
                    AcessoRegraUtilizadorGrupoList regrasGrupo = new AcessoRegraUtilizadorGrupoList(card.Database);
                    regrasGrupo.SelectRowByUtilizadorGrupo(g.ID);
                    foreach (AcessoRegraUtilizadorGrupo rg in regrasGrupo)
                    {
                        if (!rg.IsValido(dt)) continue;
                        AcessoRegra regra = rg.Regra;
                        if (regra == null) continue;
                        if (regra.PermiteAcesso(ponto, dt))
                        {
                            result = AccessResults.Results.Ok;
                            permitida = regra;
                            regraGrupo = rg;
                            grupoID = g.ID;
                            break;
                        }
                        if (regra.TemPonto(ponto)) result = AccessResults.Results.ForaDeHoras;
                    }
                    if (permitida != null) break;
                }
            }

            AccessResults res = new AccessResults(result, dt, ut, io, ponto, SemaforoTipos.Nenhum);
            res.Cartao = card;
            res.Regra = permitida;
            res.GrupoUtilizadorID = grupoID;
            res.RegraUtilizador = regraGrupo;
            return res;
        }
    }
}
