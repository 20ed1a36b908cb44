using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Ligação de um utilizador a um grupo.
    /// </summary>
    [Serializable]
    public class UtilizadorGrupos : tblUtilizadorGrupos, Data.ItblUtilizadorGrupos
    {
        public UtilizadorGrupos() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorGruposList(Database);
        }
    }
}
