/*
 * Typed list of Requisicao rows; the parameterless constructor binds to the shared
 * Sige3AppBase.Database, the other to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Requisicoes
{
    [Serializable]
    public class RequisicaoList : tblRequisicaoList<Requisicao>
    {
        public RequisicaoList() : base(Sige3AppBase.Database)
        {
        }

        public RequisicaoList(Sige3Database database) : base(database)
        {
        }
    }
}
