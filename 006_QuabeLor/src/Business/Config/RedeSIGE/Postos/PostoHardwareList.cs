using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista do hardware (periféricos) dos postos.
    /// </summary>
    [Serializable]
    public class PostoHardwareList : corPostoHardwareList<PostoHardware>
    {
        public PostoHardwareList() : base(Sige3AppBase.Database)
        {
        }

        public PostoHardwareList(Sige3Database database) : base(database)
        {
        }

        public static PostoHardwareList GetByPosto(Posto posto)
        {
            PostoHardwareList list = new PostoHardwareList(posto.Database);
            list.SelectRowByPosto(posto.ID);
            return list;
        }
    }
}
