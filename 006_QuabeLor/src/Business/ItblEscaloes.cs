/*
 * Entity contract with a Nome, an ExternalID string and a long EscalaoID. GetByProduto returns the
 * ItblProdutoEscalao for a given ItblProduto, the reverse of ItblProdutoEscalaoList.GetByEscalao.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblEscaloes : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long EscalaoID { get; set; }
        string ExternalID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }

        ItblProdutoEscalao GetByProduto(ItblProduto produto);
    }
}
