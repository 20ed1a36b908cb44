using System;
using System.Collections;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BTerminalInfoList : DBEntityListBase<BTerminalInfo, Sige3Database>
    {
        public BTerminalInfoList() : base(Sige3AppBase.Database)
        {
        }

        public BTerminalInfoList(Sige3Database database) : base(database)
        {
        }

        protected override BTerminalInfo CreateItem(Sige3Database database)
        {
            BTerminalInfo item = new BTerminalInfo();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// O estado do utilizador em cada terminal para onde foi transferido (um por terminal, o da última
        /// transferência), por nome do terminal.
        /// </summary>
        public static IList GetbyUtilizadorFiltered(Utilizador utilizador)
        {
            var l = new BTerminalInfoList(Sige3AppBase.Database);
            l.LoadFromSP("BTerminalInfo_SelectByUtilizador", utilizador.ID);
            return l;
        }

        /// <summary>
        /// O mesmo que GetbyUtilizadorFiltered (a lista do utilizador aberta da sua ficha).
        /// </summary>
        public static IList GetbyUtilizador(Utilizador utilizador)
        {
            return GetbyUtilizadorFiltered(utilizador);
        }

        /// <summary>
        /// O estado de cada utilizador transferido para o terminal (o da última transferência), por nome do utilizador.
        /// </summary>
        public static IList GetbyTerminal(BTerminal terminal)
        {
            var l = new BTerminalInfoList(Sige3AppBase.Database);
            l.LoadFromSP("BTerminalInfo_SelectByTerminal", terminal.ID);
            return l;
        }
    }
}
