using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Lista de UtilizadoresDentro.
    /// </summary>
    [Serializable]
    public class UtilizadoresDentroList : tblUtilizadoresDentroList<UtilizadoresDentro>
    {
        public UtilizadoresDentroList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadoresDentroList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os locais com quantos utilizadores estão dentro de cada um.
        /// </summary>
        public static UtilizadoresDentroList GetAll()
        {
            UtilizadoresDentroList l = new UtilizadoresDentroList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }
    }
}
