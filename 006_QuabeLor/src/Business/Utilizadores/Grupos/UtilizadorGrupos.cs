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

        /// <summary>
        /// O grupo da ligação (null se não existe).
        /// </summary>
        public UtilizadorGrupo Grupo
        {
            get
            {
                if (refUtilizadorGrupo == 0) return null;
                UtilizadorGrupo g = new UtilizadorGrupo(Database);
                return g.Select(refUtilizadorGrupo) ? g : null;
            }
        }
    }
}
