/*
 * Typed list of BGrupoAcesso rows; the constructors choose the shared Sige3AppBase.Database or a
 * database supplied by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BGrupoAcesso.
    /// </summary>
    [Serializable]
    public class BGrupoAcessoList : tblBGrupoAcessoList<BGrupoAcesso>
    {
        public BGrupoAcessoList() : base(Sige3AppBase.Database)
        {
        }

        public BGrupoAcessoList(Sige3Database database) : base(database)
        {
        }

    }
}
