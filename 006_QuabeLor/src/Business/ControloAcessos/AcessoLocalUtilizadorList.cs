using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Lista de AcessoLocalUtilizador; SelectRowByUtilizadorLocal dá o último movimento do utilizador no local.
    /// </summary>
    [Serializable]
    public class AcessoLocalUtilizadorList : tblAcessoLocalUtilizadorList<AcessoLocalUtilizador>
    {
        public AcessoLocalUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public AcessoLocalUtilizadorList(Sige3Database database) : base(database)
        {
        }
    }
}
