/*
 * List of operator-profile assignments, bound to a given database or by default to
 * Sige3AppBase.Database, with no queries of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Profiles
{
    /// <summary>
    /// Lista dos perfis atribuídos aos operadores.
    /// </summary>
    [Serializable]
    public class OperadorProfileList : secOperadorProfileList<OperadorProfile>
    {
        public OperadorProfileList() : base(Sige3AppBase.Database)
        {
        }

        public OperadorProfileList(Sige3Database database) : base(database)
        {
        }
    }
}
