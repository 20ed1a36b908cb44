using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>
    /// Decide a entrada numa sala (controlo de salas).
    /// </summary>
    public static class CanAccessSalas
    {
        /// <summary>
        /// Sem cartão: NumeroInvalido; cartão sem utilizador: UtilizadorNull. No modo de lista (ControloSalasLista) só
        /// entra quem tem aula na sala à hora da leitura (aluno de uma das turmas do tempo, ou o seu professor): senão
        /// SemAula. Fora do modo de lista, todo o utilizador conhecido entra (a leitura só regista quem passou).
        /// </summary>
        public static AccessSalasResults CanAccess(Cartao card, DateTime dt, AccessTypes io, long refSala, bool lista)
        {
            if (card == null) return new AccessSalasResults(AccessSalasResults.Results.NumeroInvalido, null, null, dt, io, refSala);
            Utilizador ut = card.GetUtilizador();
            if (ut == null) return new AccessSalasResults(AccessSalasResults.Results.UtilizadorNull, card, null, dt, io, refSala);
            if (lista && !TemAula(ut, dt, refSala))
                return new AccessSalasResults(AccessSalasResults.Results.SemAula, card, ut, dt, io, refSala);
            return new AccessSalasResults(AccessSalasResults.Results.Ok, card, ut, dt, io, refSala);
        }

        static bool TemAula(Utilizador ut, DateTime dt, long refSala)
        {
            TurmaList turmas = ut.Turmas;
            foreach (Horario h in HorarioList.GetBySala(refSala))
            {
                if ((int)h.DiaDaSemana != (int)dt.DayOfWeek) continue;
                if (dt.TimeOfDay < h.Inicio.TimeOfDay || dt.TimeOfDay > h.Fim.TimeOfDay) continue;
                if (h.refUtilizador == ut.ID || turmas.Contains(h.refTurma)) return true;
            }
            return false;
        }
    }
}
