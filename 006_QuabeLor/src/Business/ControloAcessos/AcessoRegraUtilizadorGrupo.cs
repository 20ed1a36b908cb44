/*
 * Entity linking an access rule to a user group, together with the rule's validity period. A check
 * for a moment and a user passes only when the period covers the moment and the user currently
 * belongs to the group. The period test is the same static one the per-user rule uses. The group
 * and rule names are looked up on every read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Regra de acesso atribuída a um grupo de utilizadores.
    /// </summary>
    [Serializable]
    public class AcessoRegraUtilizadorGrupo : tblAcessoRegraUtilizadorGrupo
    {
        public AcessoRegraUtilizadorGrupo() : base(Sige3AppBase.Database)
        {
        }

        public AcessoRegraUtilizadorGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraUtilizadorGrupoList(Database);
        }

        public AcessoRegra Regra
        {
            // Reference 0 means no rule and skips the lookup.
            get { return refAcessoRegra == 0 ? null : AcessoRegra.GetByID(Database, refAcessoRegra); }
        }

        /// <summary>
        /// A regra do grupo ainda vale para o utilizador: é válida na hora e o utilizador está no grupo.
        /// </summary>
        public bool IsAcessoValido(DateTime dt, long utilizadorID)
        {
            // The date test runs first, so an expired rule never loads the user.
            if (!IsValido(dt)) return false;
            QuabeLor.Business.Utilizadores.Utilizador ut = QuabeLor.Business.Utilizadores.Utilizador.GetByID(utilizadorID);
            // An unknown user ID gives false.
            return ut != null && ut.Grupos.Contains(refUtilizadorGrupo);
        }

        public string NomeGrupo
        {
            get { var g = QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetByID(Database, refUtilizadorGrupo); return g == null ? "" : g.Nome; }
        }

        public string NomeRegra
        {
            get { AcessoRegra r = Regra; return r == null ? "" : r.DisplayName; }
        }

        public bool IsValido(DateTime dt)
        {
            return AcessoRegraUtilizador.IsValido(UtilizaValidade, ValidadeInicio, ValidadeFimActiva, ValidadeFim, dt);
        }
    }
}
