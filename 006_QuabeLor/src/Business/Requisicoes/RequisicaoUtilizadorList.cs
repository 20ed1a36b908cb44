/*
 * Typed list of RequisicaoUtilizador rows, bound to the shared database unless one is given, with
 * a factory that loads the rows of one Requisicao.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Requisicoes
{
    [Serializable]
    public class RequisicaoUtilizadorList : tblRequisicaoUtilizadorList<RequisicaoUtilizador>
    {
        public RequisicaoUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public RequisicaoUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os pedidos feitos da requisição.</summary>
        public static RequisicaoUtilizadorList GetByRequisicao(Requisicao requisicao)
        {
            // Always uses the shared database, not one tied to requisicao, which must be non-null
            // because its ID is read.
            RequisicaoUtilizadorList l = new RequisicaoUtilizadorList(Sige3AppBase.Database);
            l.SelectRowByRequisicao(requisicao.ID);
            return l;
        }
    }
}
