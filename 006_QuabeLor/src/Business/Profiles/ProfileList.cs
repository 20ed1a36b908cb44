/*
 * Security profiles: either all of them, or those assigned to one operator. Both lookups read from
 * the shared application database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Profiles
{
    /// <summary>
    /// Lista dos perfis de segurança.
    /// </summary>
    [Serializable]
    public class ProfileList : secProfileList<Profile>
    {
        public ProfileList() : base(Sige3AppBase.Database)
        {
        }

        public ProfileList(Sige3Database database) : base(database)
        {
        }

        public static ProfileList GetAll()
        {
            var list = new ProfileList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Os perfis atribuídos ao operador.
        /// </summary>
        public static ProfileList GetByOperador(IDBEntityBase operador)
        {
            var list = new ProfileList(Sige3AppBase.Database);
            // Only the operator's ID is used, so any IDBEntityBase serves as the key. A null
            // operator throws here.
            list.SelectByOperador(operador.ID);
            return list;
        }
    }
}
