using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Dados do equipamento guardados à parte (IP, utilizador e senha de vendas); uma linha por equipamento, gravada com ele.
    /// </summary>
    [Serializable]
    public class PostoHardwareExtra : tblPostoHardwareExtra
    {
        public PostoHardwareExtra() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardwareExtra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoHardwareExtraList(Database);
        }

        /// <summary>
        /// A linha do equipamento, ou uma nova (por gravar) se ainda não houver.
        /// </summary>
        public static PostoHardwareExtra GetByPostoHardware(PostoHardware hardware)
        {
            PostoHardwareExtraList list = new PostoHardwareExtraList(hardware.Database);
            if (hardware.ID != 0) list.SelectRowByPostoHardware(hardware.ID);
            return list.Count > 0 ? list[0] : new PostoHardwareExtra(hardware.Database) { refPostoHardware = hardware.ID };
        }
    }
}
