using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista dos dados adicionais de utilizadores.
    /// </summary>
    [Serializable]
    public class CustomUtilizadorList : tblCustomUtilizadorList<CustomUtilizador>
    {
        public CustomUtilizadorList(Sige3Database database) : base(database)
        {
        }
    }
}
