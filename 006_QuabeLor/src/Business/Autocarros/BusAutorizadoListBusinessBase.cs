/*
 * Decides whether a user is covered by a list of bus authorization records. It matches the user's
 * Turma list and group list against the list's entries, and every check iterates the same wrapped
 * list.
 */
using System;
using QuabeLor.Business.Autocarros.Data;


namespace QuabeLor.Business.Autocarros
{
    public abstract class BusAutorizadoListBusinessBase
    {
        protected ItblBusAutorizadoList _parent;

        public BusAutorizadoListBusinessBase(ItblBusAutorizadoList parent)
        {
            _parent = parent;
        }


        /// <summary>
        /// A null user is never authorized. The checks run in the order Ano, Turma, then group, and
        /// the first one that matches returns true.
        /// </summary>
        public bool IsOk(ItblUtilizador ut)
        {
            if (ut == null)
                return false;

            

            QuabeLor.Business.Utilizadores.UtilizadorBusinessBase ubb = ut.GetBusiness();

            if (IsOkAno(ubb.GetTurmas()))
                return true;

            if (IsOkTurma(ubb.GetTurmas()))
                return true;

            if (IsOkGrupo(ubb.GetGrupos()))
                return true;

            return false;
        }

        private bool IsOkAno(QuabeLor.Business.Turmas.Data.ItblTurmaList itblTurmaList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private bool IsOkTurma(QuabeLor.Business.Turmas.Data.ItblTurmaList itblTurmaList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Only entries typed UtilizadorGrupo count. The user passes if any of them names a group
        /// found in the user's group list, and an empty list gives false.
        /// </summary>
        private bool IsOkGrupo(QuabeLor.Business.Utilizadores.Grupos.ItblUtilizadorGrupoList grupos)
        {
            foreach (ItblBusAutorizado item in _parent)
            {
                if (item.GetBusiness().Tipo != BusAutorizadoBusinessBase.Tipos.UtilizadorGrupo)
                    continue;

                if (grupos.GetBusiness().IsIn(item.refUtilizadorGrupo))
                    return true;
            }

            return false;
        }
    }
}
