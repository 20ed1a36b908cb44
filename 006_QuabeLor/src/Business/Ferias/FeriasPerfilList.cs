using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Ferias
{
    /// <summary>
    /// Lista dos perfis de férias.
    /// </summary>
    [Serializable]
    public class FeriasPerfilList : tblFeriasPerfilList<FeriasPerfil>
    {
        public FeriasPerfilList(Sige3Database database) : base(database)
        {
        }

        public static FeriasPerfilList SelectAll(Sige3Database database)
        {
            FeriasPerfilList list = new FeriasPerfilList(database);
            list.SelectAll();
            return list;
        }
    }
}
