using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de classes de utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorClasseList : tblUtilizadorClasseList<UtilizadorClasse>
    {
        public UtilizadorClasseList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorClasseList(Sige3Database database) : base(database)
        {
        }
    }
}
