using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class ModoPagamentoList : tblModoPagamentoList<ModoPagamento>
    {
        public ModoPagamentoList(Sige3Database database) : base(database)
        {
        }
    }
}
