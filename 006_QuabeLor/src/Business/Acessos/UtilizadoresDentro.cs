using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Um local de acesso e quantos utilizadores estão dentro dele.
    /// </summary>
    [Serializable]
    public class UtilizadoresDentro : tblUtilizadoresDentro
    {
        public UtilizadoresDentro() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadoresDentro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadoresDentroList(Database);
        }

    }
}
