using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista de classes de utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorClasseList : tblUtilizadorClasseList<UtilizadorClasse>
    {
        public UtilizadorClasseList(Sige3Database database) : base(database)
        {
        }
    }
}
