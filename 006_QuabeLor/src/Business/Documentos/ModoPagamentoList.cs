using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Business.Config.RedeSIGE.Postos;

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

        /// <summary>
        /// Os modos que se pagam num posto de venda: todos menos os débitos directos (mensal e trimestral), que não
        /// se cobram ao balcão.
        /// </summary>
        public static ModoPagamentoList GetAllPOS()
        {
            ModoPagamentoList l = GetAll();
            l.RemoveAll(m => m.TipoEnum == ModoPagamentoTipos.DebitoDirectoMensal || m.TipoEnum == ModoPagamentoTipos.DebitoDirectoTrimestral);
            return l;
        }

        /// <summary>
        /// Os modos de pagamento do posto actual (os que a configuração do posto lhe associa).
        /// </summary>
        public static ModoPagamentoList GetAllFilterPosto()
        {
            ModoPagamentoList l = GetAll();
            PostoModoPagamentoList posto = new PostoModoPagamentoList(l.Database);
            posto.SelectRowByPosto(MioApplication.PostoID);
            l.RemoveAll(m => !posto.Exists(p => p.refModoPagamento == m.ID));
            return l;
        }
    }
}
