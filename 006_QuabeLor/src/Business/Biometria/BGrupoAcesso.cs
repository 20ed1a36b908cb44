/*
 * Biometric access group entity bound to a database; GetListInstance lets the base build a
 * BGrupoAcessoList of these rows on that same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Grupo de acesso dos terminais biométricos.
    /// </summary>
    [Serializable]
    public class BGrupoAcesso : tblBGrupoAcesso
    {
        public BGrupoAcesso() : base(Sige3AppBase.Database)
        {
        }

        public BGrupoAcesso(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BGrupoAcessoList(Database);
        }

    }
}
