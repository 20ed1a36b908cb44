using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Ferias
{
    /// <summary>
    /// Perfil de férias: um conjunto de períodos de férias.
    /// </summary>
    [Serializable]
    public class FeriasPerfil : tblFeriasPerfil
    {
        public FeriasPerfil()
        {
        }

        public FeriasPerfil(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FeriasPerfilList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// Os períodos de férias do perfil.
        /// </summary>
        public FeriasList LoadFerias()
        {
            FeriasList list = new FeriasList(Database);
            list.SelectRowByPerfil(ID);
            return list;
        }
    }
}
