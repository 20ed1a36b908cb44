/*
 * Assignment of a security profile to an operator. GetListInstance ties each row to an
 * OperadorProfileList on the same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Profiles
{
    /// <summary>
    /// Perfil de segurança atribuído a um operador.
    /// </summary>
    [Serializable]
    public class OperadorProfile : secOperadorProfile
    {
        public OperadorProfile() : base(Sige3AppBase.Database)
        {
        }

        public OperadorProfile(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OperadorProfileList(Database);
        }
    }
}
