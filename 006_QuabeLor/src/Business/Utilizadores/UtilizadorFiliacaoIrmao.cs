/*
 * Stores a sibling link between two users as a row in which refUtilizador and UserBase hold the
 * user and refIrmao holds the sibling's ID. InsertPreInscritos turns a pre-registration's sibling
 * list into such rows, one for each sibling whose pre-registration already produced a user.
 * SetIrmao stores 0 when there is no sibling, and DisplayName reads the sibling's name back,
 * giving an empty string when refIrmao is 0 or no user is found.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Irmão de um utilizador (refUtilizador, a partir de UserBase): o utilizador refIrmao.
    /// </summary>
    [Serializable]
    public class UtilizadorFiliacaoIrmao : tblUtilizadorFiliacaoIrmao
    {
        public UtilizadorFiliacaoIrmao() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorFiliacaoIrmao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorFiliacaoIrmaoList(Database);
        }

        /// <summary>
        /// Liga ao utilizador, como irmãos, os pré-inscritos da lista que já passaram a alunos.
        /// </summary>
        public static void InsertPreInscritos(long utilizadorID, QuabeLor.Business.PreInscricoes.PIUtilizadorIrmaosList irmaos)
        {
            foreach (QuabeLor.Business.PreInscricoes.PIUtilizadorIrmaos i in irmaos)
            {
                QuabeLor.Business.PreInscricoes.PIUtilizador pi = QuabeLor.Business.PreInscricoes.PIUtilizador.GetByID(i.refPIUtilizador);
                // Skips siblings whose pre-registration is not found or has no created user yet
                // (refUtilizadorCriado zero or negative), so only siblings who are already users
                // get linked.
                if (pi == null || pi.refUtilizadorCriado <= 0)
                    continue;
                UtilizadorFiliacaoIrmao f = new UtilizadorFiliacaoIrmao(Sige3AppBase.Database);
                f.refUtilizador = utilizadorID;
                f.UserBase = utilizadorID;
                f.refIrmao = pi.refUtilizadorCriado;
                f.Insert();
            }
        }

        public void SetIrmao(Utilizador irmao)
        {
            refIrmao = irmao == null ? 0 : irmao.ID;
        }

        /// <summary>
        /// O nome do irmão.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                var u = refIrmao == 0 ? null : Utilizador.GetByID(refIrmao);
                return u == null ? "" : u.Nome;
            }
        }
    }
}
