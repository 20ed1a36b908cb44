using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Mensagem a mostrar nos terminais biométricos entre duas datas.
    /// </summary>
    [Serializable]
    public class BMensagem : tblBMensagem
    {
        public BMensagem() : base(Sige3AppBase.Database)
        {
        }

        public BMensagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BMensagemList(Database);
        }

        /// <summary>
        /// Os terminais em que a mensagem é mostrada.
        /// </summary>
        public BMensagemTerminalList TerminaisMensagem
        {
            get { return BMensagemTerminalList.GetByMensagem(ID); }
        }

        public static BMensagem GetByID(long id)
        {
            BMensagem m = new BMensagem(Sige3AppBase.Database);
            return id != 0 && m.Select(id) ? m : null;
        }
    }
}
