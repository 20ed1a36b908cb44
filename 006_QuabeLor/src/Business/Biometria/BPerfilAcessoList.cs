/*
 * Typed list of BPerfilAcesso rows, bound to Sige3AppBase.Database by default or to the database
 * given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BPerfilAcesso.
    /// </summary>
    [Serializable]
    public class BPerfilAcessoList : tblBPerfilAcessoList<BPerfilAcesso>
    {
        public BPerfilAcessoList() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilAcessoList(Sige3Database database) : base(database)
        {
        }

    }
}
