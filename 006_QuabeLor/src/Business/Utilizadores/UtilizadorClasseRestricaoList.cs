/*
 * Typed list of user class restrictions, on the shared application database or a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    [Serializable]
    public class UtilizadorClasseRestricaoList : tblUtilizadorClasseRestricaoList<UtilizadorClasseRestricao>
    {
        public UtilizadorClasseRestricaoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorClasseRestricaoList(Sige3Database database) : base(database)
        {
        }
    }
}
