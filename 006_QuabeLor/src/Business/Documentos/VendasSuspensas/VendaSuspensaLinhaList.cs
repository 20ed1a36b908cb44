using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Lista de produtos de vendas suspensas.
    /// </summary>
    [Serializable]
    public class VendaSuspensaLinhaList : tblVendaSuspensaLinhaList<VendaSuspensaLinha>
    {
        public VendaSuspensaLinhaList(Sige3Database database) : base(database)
        {
        }
    }
}
