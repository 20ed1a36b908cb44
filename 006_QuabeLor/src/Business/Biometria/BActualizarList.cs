using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BActualizarList : tblBActualizarList<BActualizar>
    {
        public BActualizarList() : base(Sige3AppBase.Database)
        {
        }

        public BActualizarList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As datas do terminal (pelo número do terminal, como o serviço as grava), sem gravar nada.
        /// </summary>
        public static System.Collections.IList SelectByTerminal(BTerminal terminal)
        {
            var l = new BActualizarList(terminal.Database);
            l.LoadFromSP("tblBActualizar_SelectByTerminal", terminal.TerminalID);
            return l;
        }

        /// <summary>
        /// As datas do terminal; a primeira vez, um registo novo (todas as datas em 1900) é gravado.
        /// </summary>
        public static BActualizar GetByTerminal(long terminal)
        {
            var l = new BActualizarList(Sige3AppBase.Database);
            l.LoadFromSP("tblBActualizar_SelectByTerminal", terminal);
            if (l.Count > 0)
                return l[0];

            var a = new BActualizar(Sige3AppBase.Database);
            a.refTerminal = terminal;
            a.LogAcessoUPD = new DateTime(1900, 1, 1);
            a.RefreshutilizadoresUPD = new DateTime(1900, 1, 1);
            a.UtilizadorTransferUPD = new DateTime(1900, 1, 1);
            a.FeriadoUPD = new DateTime(1900, 1, 1);
            a.Insert();
            return a;
        }
    }
}
