using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class ModoPagamentoList : tblModoPagamentoList<ModoPagamento>
    {
        public ModoPagamentoList() : base(Sige3AppBase.Database)
        {
        }

        public ModoPagamentoList(Sige3Database database) : base(database)
        {
        }

        public static ModoPagamentoList GetAll()
        {
            ModoPagamentoList l = new ModoPagamentoList();
            l.SelectAll();
            return l;
        }
    }
}
