using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Modo de pagamento (numerário, cheque, MB...); Tipo guarda o valor de ModoPagamentoTipos, refPlano a conta
    /// onde entra o dinheiro pago deste modo.
    /// </summary>
    [Serializable]
    public class ModoPagamento : tblModoPagamento
    {
        public ModoPagamento() : base(Sige3AppBase.Database)
        {
        }

        public ModoPagamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ModoPagamentoList(Database);
        }

        public static ModoPagamento GetByID(long id)
        {
            ModoPagamento m = new ModoPagamento(Sige3AppBase.Database);
            return m.Select(id) ? m : null;
        }

        public ModoPagamentoTipos TipoEnum
        {
            get { return (ModoPagamentoTipos)Tipo; }
            set { Tipo = (int)value; }
        }

        /// <summary>
        /// O primeiro modo de pagamento em numerário.
        /// </summary>
        public static ModoPagamento getDefaultNumerario()
        {
            ModoPagamentoList l = new ModoPagamentoList(Sige3AppBase.Database);
            l.SelectAll();
            return l.Find(m => m.TipoEnum == ModoPagamentoTipos.Numerario);
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
