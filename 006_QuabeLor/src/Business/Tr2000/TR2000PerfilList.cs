/*
 * List of TR2000 profiles, on the application-wide database or a given one; it adds nothing to the
 * generated base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    [Serializable]
    public class TR2000PerfilList : tblTR2000PerfilList<TR2000Perfil>
    {
        public TR2000PerfilList() : base(Sige3AppBase.Database)
        {
        }

        public TR2000PerfilList(Sige3Database database) : base(database)
        {
        }
    }
}
