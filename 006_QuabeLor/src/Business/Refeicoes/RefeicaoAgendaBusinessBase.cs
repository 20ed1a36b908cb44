/*
 * Decides which meal rule and which refeitórios apply to one agenda row (_parent), with the data
 * lookups left to subclasses through four abstract methods. GetRegra looks for an exception
 * matching the escalão and falls back to the parent's default rule when there is none or the
 * escalão is null. RefeitorioIsValid accepts the parent's own refCantina or any refeitório in the
 * agenda's list. GetEscalao asks the user's business object for the escalão in force on a date.
 */
using System;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.Business.Refeicoes
{
    public abstract class RefeicaoAgendaBusinessBase
    {
        /// <summary>
        /// Supplies the default rule id (refRefeicaoRegra) and the home refCantina. It is set once
        /// by the constructor.
        /// </summary>
        protected ItblRefeicaoAgenda _parent;

        public abstract ItblRefeicaoRegra GetRefeicaoRegra(long id);

        public abstract ItblRefeicaoAgendaExcepcaoList GetRefeicaoAgendaExcepcaoList();

        public abstract QuabeLor.Business.Refeicoes.ItblRefeicaoAgendaRefeitorioList GetItblRefeicaoAgendaRefeitorioList();

        public abstract ItblRefeitorioList GetRefeitorios();

        public RefeicaoAgendaBusinessBase(ItblRefeicaoAgenda parent)
        {
            this._parent = parent;
        }

        public ItblRefeicaoRegra GetRegra(ItblEscalaoRefeicao escalao)
        {
            if (escalao == null)
                return GetRegraDefault();

            // Obtém excepção de escalão, caso não exista aplica regra default
            ItblRefeicaoAgendaExcepcao excepcao = GetExcepcao(escalao);
            if (excepcao == null)
                return GetRegraDefault();

            // The exception stores only a rule id, so the rule itself is loaded through the
            // subclass's GetRefeicaoRegra.
            return GetRefeicaoRegra(excepcao.refRefeicaoRegra);
        }

        public ItblRefeicaoAgendaExcepcao GetExcepcao(ItblEscaloes escalao)
        {
            // A linear scan that returns the first exception whose refEscalao equals escalao.ID,
            // so any later duplicates are ignored. escalao must be non-null here, unlike in
            // GetRegra.
            foreach (ItblRefeicaoAgendaExcepcao excepcao in GetRefeicaoAgendaExcepcaoList())
            {
                if (excepcao.refEscalao == escalao.ID)
                    return excepcao;
            }

            return null;
        }

        public ItblRefeicaoRegra GetRegraDefault()
        {
            return GetRefeicaoRegra(_parent.refRefeicaoRegra);
        }

        public bool RefeitorioIsValid(ItblRefeitorio refeitorio)
        {
            if (refeitorio == null)
                return false;

            // The parent's own refCantina is accepted before the extra list is loaded, so it is
            // valid even when that list is null or empty.
            if (refeitorio.ID == _parent.refCantina)
                return true;

            ItblRefeicaoAgendaRefeitorioList vt = GetItblRefeicaoAgendaRefeitorioList();
            
            if (vt == null)
                return false;

            foreach (ItblRefeicaoAgendaRefeitorio vt2 in vt)
            {
                if (vt2.refRefeitorio == refeitorio.ID)
                    return true;
            }

            return false;
        }

        public ItblEscalaoRefeicao GetEscalao(ItblUtilizador ut, DateTime dt)
        {
            if (ut == null)
                return null;

            return ut.GetBusiness().GetEscalaoRefeicao(dt);
        }
    }
}
