using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Profiles
{
    /// <summary>
    /// Perfil de segurança: um conjunto de acções permitidas (ProfileAction), atribuído aos operadores (OperadorProfile).
    /// </summary>
    [Serializable]
    public class Profile : secProfile
    {
        public Profile() : base(Sige3AppBase.Database)
        {
        }

        public Profile(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProfileList(Database);
        }
    }
}
